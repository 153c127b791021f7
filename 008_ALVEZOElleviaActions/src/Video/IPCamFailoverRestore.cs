using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.Video
{
    /// <summary>
    /// Wraps "IPCamFailoverRestore". Keep its parameter keys identical to those of
    /// IPCamFailoverNotification.
    /// </summary>
    public class IPCamFailoverRestore : ElleviaAction
    {
        public bool PrimaryServerExists()
        {
            return Parameters["PrimaryServer"].Exists();
        }

        /// <summary>
        /// Represents parameter 'PrimaryServer' which provides access to: Primary server address (Format: Hostname or IP Address, no http:// prefix)
        /// </summary>
        public String PrimaryServer
        {
            get { return Parameters["PrimaryServer"].AsString(); }
            set { Parameters["PrimaryServer"].SetAsString(value); }
        }

        public bool SecondaryServerExists()
        {
            return Parameters["SecondaryServer"].Exists();
        }

        /// <summary>
        /// Represents parameter 'SecondaryServer' which provides access to: Secondary server address (Format: Hostname or IP Address, no http:// prefix)
        /// </summary>
        public String SecondaryServer
        {
            get { return Parameters["SecondaryServer"].AsString(); }
            set { Parameters["SecondaryServer"].SetAsString(value); }
        }

        public bool PrimaryChannelExists()
        {
            return Parameters["PrimaryChannel"].Exists();
        }

        /// <summary>
        /// Represents parameter 'PrimaryChannel' which provides access to: Primary Core User Channel of the virtual device (if not exists, it will be created)
        /// </summary>
        public TPlcMediaChannelID PrimaryChannel
        {
            get { return Parameters["PrimaryChannel"].AsMediaChannel(); }
            set { Parameters["PrimaryChannel"].SetAsMediaChannel(value); }
        }

        public bool SecondaryChannelExists()
        {
            return Parameters["SecondaryChannel"].Exists();
        }

        /// <summary>
        /// Represents parameter 'SecondaryChannel' which provides access to: Secondary Core User Channel of the virtual device (if not exists, it will be created)
        /// </summary>
        public TPlcMediaChannelID SecondaryChannel
        {
            get { return Parameters["SecondaryChannel"].AsMediaChannel(); }
            set { Parameters["SecondaryChannel"].SetAsMediaChannel(value); }
        }

        public bool CameraParametersExists()
        {
            return Parameters["CameraParameters"].Exists();
        }

        /// <summary>
        /// Represents parameter 'CameraParameters' which provides access to: Core-readable IP camera configuration (same syntax as in setup)
        /// </summary>
        public String CameraParameters
        {
            get { return Parameters["CameraParameters"].AsString(); }
            set { Parameters["CameraParameters"].SetAsString(value); }
        }

        /// <summary>
        /// Sets both servers and both channels. CameraParameters stays unset until assigned.
        /// </summary>
        public IPCamFailoverRestore(String PrimaryServer, String SecondaryServer, TPlcMediaChannelID PrimaryChannel, TPlcMediaChannelID SecondaryChannel)
            : base("IPCamFailoverRestore")
        {
            this.PrimaryServer = PrimaryServer;
            this.SecondaryServer = SecondaryServer;
            this.PrimaryChannel = PrimaryChannel;
            this.SecondaryChannel = SecondaryChannel;
        }

        public IPCamFailoverRestore()
            : base("IPCamFailoverRestore")
        {
        }

        /// <summary>
        /// Wraps a received restore action without changing it.
        /// </summary>
        public IPCamFailoverRestore(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
    }
}
