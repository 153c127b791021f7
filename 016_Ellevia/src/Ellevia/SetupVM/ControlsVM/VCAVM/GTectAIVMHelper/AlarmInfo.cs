/*
 * Holds one region's alarm record (region id, name, object count, timestamp) and keeps a text form
 * of its alarm state that UpdateState advances. A Started report that arrives while the state is
 * already Started or Retriggered becomes Retriggered. Every other report is stored as given.
 */
using System;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper
{
    public class AlarmInfo
    {
        public enum EAlarmState
        {
            unknown = 0,
            Started = 1,
            Retriggered = 2,
            /// <summary>
            /// Finished takes the value after Retriggered, which is 3.
            /// </summary>
            Finished,
        };

        public AlarmInfo(Guid roiID)
        {
            ROIId = roiID;
        }

        public AlarmInfo(Guid roiID, string roiName, int objectCount)
        {
            ROIId = roiID;
            ROIName = roiName;
            ObjectCount = objectCount;
        }

        internal Guid ROIId { get; set; }
        public string ROIName { get; set; }
        public int ObjectCount { get; set; }
        public string AlarmState { get; set; }
        public DateTime TimeStamp { get; set; }

        /// <summary>
        /// Starts as unknown (0), the enum default, so the first Started report is stored as
        /// Started.
        /// </summary>
        private EAlarmState currentAlarmState;
        public void UpdateState(EAlarmState state)
        {
            if (state == EAlarmState.Started)
            {
                if (currentAlarmState == EAlarmState.Started || currentAlarmState == EAlarmState.Retriggered)
                {
                    currentAlarmState = EAlarmState.Retriggered;
                }
                else
                {
                    currentAlarmState = state;
                }
            }
            else
            {
                currentAlarmState = state;
            }
            // AlarmState holds the enum name as text, such as "Retriggered", and stays null until
            // the first call.
            AlarmState = currentAlarmState.ToString();
        }
    }
}
