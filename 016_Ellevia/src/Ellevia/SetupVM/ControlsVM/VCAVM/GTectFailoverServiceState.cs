/*
 * In-memory IServiceState that holds per-camera failover states and two statistics counters.
 * AddCameraState and SetStatistics fill it, while GetNumberOfCameras, GetCameraState and
 * GetStatistics read it back. The same data is also exposed as public properties.
 */
using System.Collections.Generic;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    public class GTectFailoverServiceState : VCA.GTectAPI.Status.IServiceState
    {
        #region Constructors
        public GTectFailoverServiceState()
        {
        }
        #endregion

        #region Members
        public List<GTectFailoverCameraState> CameraStates { get; set; } = new List<GTectFailoverCameraState>();

        public uint ImageCountSummary { get; set; }

        public ulong CompressedDataHandled { get; set; }
        #endregion

        #region Methods
        public ulong GetNumberOfCameras()
        {
            return ((ulong)CameraStates.Count);
        }

        /// <summary>
        /// Always returns true. Index is cast to int and used directly, so an index at or beyond
        /// the camera count makes the list indexer throw.
        /// </summary>
        public bool GetCameraState(ulong Index, out VCA.GTectAPI.Status.ICameraState Camera)
        {
            Camera = CameraStates[(int)Index];
            return true;
        }

        public void AddCameraState(VCA.GTectAPI.Status.ICameraState Camera)
        {
            // Camera states of any other ICameraState type are dropped silently, so
            // GetNumberOfCameras counts only GTectFailoverCameraState entries.
            if (Camera is GTectFailoverCameraState)
            {
                CameraStates.Add(Camera as GTectFailoverCameraState);
            }

        }

        public void GetStatistics(out ulong CompressedDataHandled, out uint ImageCountSummary)
        {
            CompressedDataHandled = this.CompressedDataHandled;
            ImageCountSummary = this.ImageCountSummary;
        }

        public void SetStatistics(ulong CompressedDataHandled, uint ImageCountSummary)
        {
            this.CompressedDataHandled = CompressedDataHandled;
            this.ImageCountSummary = ImageCountSummary;

        }

        #endregion
    }
}
