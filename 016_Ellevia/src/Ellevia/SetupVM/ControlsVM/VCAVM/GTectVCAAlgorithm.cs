/*
 * Status objects handed to the GTectAPI for the failover setup. The factory creates camera states
 * that keep its setup connection, and it also creates service states. A camera state stores what
 * is pushed through its Set methods and returns it through Get methods and properties. It also
 * resolves its media channel guid to channel info from the current setup.
 */
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using GLib;
using System;
using System.Collections.Generic;
using System.Linq;
using VCA.GTectAPI;
using VCA.GTectAPI.Status;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    internal class GTectFailoverStateFactory : IFactory
    {
        #region Member

        /// <summary>
        /// Must be assigned before CreateCameraState, because each camera state keeps the value it
        /// sees at creation. A null connection makes MediaChannelInfo null.
        /// </summary>
        public IGCoreObjectsManager SetupConnection;

        #endregion

        #region IFactory

        public void CreateCameraState(out ICameraState returnPointer)
        {
            returnPointer = new GTectFailoverCameraState(SetupConnection);
        }

        public void CreateServiceState(out IServiceState returnPointer)
        {
            returnPointer = new GTectFailoverServiceState();
        }

        #endregion
    }

    public class GTectFailoverCameraState : NotificationBaseObject, ICameraState
    {
        #region Member

        protected IGCoreObjectsManager _SetupConnection;

        private Guid _MediaChannelGuid;

        private Dictionary<AlgorithmType, bool> _VCAAlgorithmEnabled = new Dictionary<AlgorithmType, bool>();

        #endregion

        #region Constructors

        public GTectFailoverCameraState(IGCoreObjectsManager setupConnection)
        {
            _SetupConnection = setupConnection;
        }

        #endregion

        #region ICameraState

        public Guid GetMediaChannelGuid()
        {
            return _MediaChannelGuid;
        }

        public void SetMediaChannelGuid(Guid MediaChannel)
        {
            _MediaChannelGuid = MediaChannel;
        }

        public bool IsVCAAlgorithmEnabled(AlgorithmType Type)
        {
            // The type must have been set first; an unknown key makes the dictionary indexer throw
            // KeyNotFoundException.
            return _VCAAlgorithmEnabled[Type];
        }

        public void SetVCAAlgorithmEnabled(AlgorithmType Type, bool Enable)
        {
            _VCAAlgorithmEnabled[Type] = Enable;
        }

        public bool IsConnected()
        {
            return Connected;
        }

        public void SetConnected(bool Connected)
        {
            this.Connected = Connected;
        }

        public void GetStatistics(out uint ImagesPerSecond, out ulong MediumTimeDecompress, out ulong MediumTimeAnalyzing, out ulong Summary)
        {
            ImagesPerSecond = this.ImagesPerSecond;
            MediumTimeDecompress = this.MediumTimeDecompress;
            MediumTimeAnalyzing = this.MediumTimeAnalyzing;
            Summary = this.Summary;
        }

        public void SetStatistics(uint ImagesPerSecond, ulong MediumTimeDecompress, ulong MediumTimeAnalyzing, ulong Summary)
        {
            this.ImagesPerSecond = ImagesPerSecond;
            this.MediumTimeDecompress = MediumTimeDecompress;
            this.MediumTimeAnalyzing = MediumTimeAnalyzing;
            this.Summary = Summary;
        }

        public bool IsArmed()
        {
            return Armed;
        }

        public void SetArmed(bool Armed)
        {
            this.Armed = Armed;
        }

        #endregion

        #region Properties

        public bool Connected { get; set; }

        public ulong Summary { get; set; }

        public ulong MediumTimeAnalyzing { get; set; }

        public ulong MediumTimeDecompress { get; set; }

        public uint ImagesPerSecond { get; set; }

        public bool Armed { get; set; }

        public MediaChannelInfoStruct MediaChannelInfo
        {
            get
            {
                if (_SetupConnection != null)
                {
                    // A new configuration object is built on every read, so the lookup follows the
                    // current setup. The result is null when no channel matches the guid.
                    GSetConfigurationObject cfg = new GSetConfigurationObject(_SetupConnection);

                    return cfg.MediaChannels.FirstOrDefault(x => x.MediaChannel == _MediaChannelGuid);
                }
                return null;


            }
        }

        /// <summary>
        /// Lists only enabled algorithms, in the dictionary's enumeration order, with CPA shown as
        /// SV. For example, with only CPA enabled the result is "SV".
        /// </summary>
        public string AlgorithmEnabled => string.Join(", ", _VCAAlgorithmEnabled.Where(x => x.Value).Select(x => (x.Key == AlgorithmType.CPA) ? "SV" : x.Key.ToString()));

        #endregion

    }
}
