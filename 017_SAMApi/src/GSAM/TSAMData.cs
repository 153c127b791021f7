using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.DBI;
using GLib;
using SAM;
using SAMApi;
using SAMControls;

namespace GSAM
{
    /// <summary>
    /// The licence server of one recording server connection (by its alias), reached through the
    /// licence client library: the one place its monitoring, setup and client objects are
    /// created. The licence server runs on the recording server's machine, so it is reached under
    /// the name the recording server reports through its connection (ServerHandle). Holds the
    /// application's licence state, the licence list, the dongle list, the soft dongle forms and
    /// the remote licence server settings (read from the licence server) shown by the licence page.
    /// </summary>
    public class TSAMData : NotificationBaseObject, IDisposable
    {
        const string SAMClientLib = "SAMClient";
        const int ConnectTimeout = 5000;

        [DllImport(SAMClientLib)]
        static extern int CreateSAMMonitoringObject(out ISAMMonitoring Obj);

        [DllImport(SAMClientLib)]
        static extern int CreateSAMSetupObject(out ISAMSetupEx2 Obj);

        [DllImport(SAMClientLib)]
        static extern int CreateSAMClientObject(out ISAMClientEx5 Obj);

        ISAMMonitoring m_Monitoring;
        ISAMSetupEx2 m_Setup;
        ISAMClientEx5 m_Client;
        IntPtr m_ServerHandle;
        TDongleList m_DongleList;
        TSoftDongle m_SoftDongle;
        bool m_LastResultOK = true;
        string m_LastResultMsg = string.Empty;

        public TSAMData(string Alias, IntPtr ServerHandle, TClientType ClientType)
        {
            this.Alias = Alias;
            this.ClientType = ClientType;
            m_ServerHandle = ServerHandle;
            LicenceList = new TLicenceList();
            ClientState = TApplicationLicenceStatus.alsUnknown;
            SAMExceptionHelper.SAMCheckResult(CreateSAMMonitoringObject(out m_Monitoring) == 0
                && CreateSAMSetupObject(out m_Setup) == 0
                && CreateSAMClientObject(out m_Client) == 0);
        }

        public string Alias { get; private set; }
        public TClientType ClientType { get; private set; }

        /// <summary>Address of the licence server; set by Connect.</summary>
        public string IPAddress { get; private set; }

        public TApplicationLicenceStatus ClientState { get; private set; }
        public TLicenceList LicenceList { get; private set; }

        /// <summary>Created on first use, with the setup object for import and fingerprint.</summary>
        public TDongleList DongleList
        {
            get
            {
                if (m_DongleList == null)
                {
                    m_DongleList = new TDongleList();
                    m_DongleList.SetSetupObj(m_Setup);
                }
                return m_DongleList;
            }
        }

        /// <summary>Created on first use, with the setup object for the soft dongle requests.</summary>
        public TSoftDongle SoftDongle
        {
            get
            {
                if (m_SoftDongle == null)
                {
                    m_SoftDongle = new TSoftDongle();
                    m_SoftDongle.SetSetupObj(m_Setup);
                }
                return m_SoftDongle;
            }
        }

        public bool IsConnected
        {
            get { return m_Client != null && m_Client.IsConnected(); }
        }

        /// <summary>Whether the page shows the remote licence server settings.</summary>
        public bool ShowIPConfig { get; set; }

        /// <summary>Whether the licence server takes its licences from a remote licence server.</summary>
        public bool UseRemoteSAM { get; private set; }
        public string RemoteIP { get; private set; }
        public bool RemoteConnectionEstablished { get; private set; }

        public IntPtr GetHandle()
        {
            return m_ServerHandle;
        }

        public void SetHandle(IntPtr ServerHandle)
        {
            m_ServerHandle = ServerHandle;
        }

        /// <summary>
        /// Connects the client, monitoring and setup objects to the licence server of the recording
        /// server and reads the application's licence state. GetLastResult tells the outcome.
        /// </summary>
        public bool Connect()
        {
            try
            {
                IPAddress = new ElleviaServer(m_ServerHandle, false).GetServerInfo().ServerName;
                bool Connected;
                SAMExceptionHelper.SAMCheckResult(m_Client.SetConnectParams(ClientType, ConnectTimeout, Guid.Empty));
                if (!m_Client.Connect(out Connected, IPAddress, ConnectTimeout) || !Connected
                    || !m_Monitoring.Connect(out Connected, IPAddress, ConnectTimeout) || !Connected
                    || !m_Setup.Connect(out Connected, IPAddress, ConnectTimeout) || !Connected)
                {
                    Disconnect();
                    return SetLastResult(false, string.Format("The licence server on {0} cannot be reached.", IPAddress));
                }
                ReadClientState();
                return SetLastResult(true, string.Format("Connected to the licence server on {0}.", IPAddress));
            }
            catch (Exception x)
            {
                return SetLastResult(false, x.Message);
            }
        }

        public bool GetLastResult(out string Message)
        {
            Message = m_LastResultMsg;
            return m_LastResultOK;
        }

        public void Disconnect()
        {
            m_Client.Disconnect();
            m_Monitoring.Disconnect();
            m_Setup.Disconnect();
            ClientState = TApplicationLicenceStatus.alsUnknown;
            OnPropertyChanged("IsConnected");
        }

        /// <summary>Reads the licence state, the remote settings and both lists anew.</summary>
        public void Refresh()
        {
            string Message;
            ReadClientState();
            ReadRemoteState();
            RefreshLicenceList(out Message);
            RefreshDongleList(out Message);
        }

        public bool RefreshLicenceList(out string Message)
        {
            bool OK = LicenceList.Refresh(m_Monitoring);
            Message = OK ? "The licence list has been read." : "The licence list could not be read.";
            return OK;
        }

        public bool RefreshDongleList(out string Message)
        {
            bool OK = DongleList.RefreshList(m_Monitoring);
            Message = OK ? "The dongle list has been read." : "The dongle list could not be read.";
            return OK;
        }

        public void Dispose()
        {
            if (m_Client == null)
            {
                return;
            }
            Disconnect();
            Marshal.ReleaseComObject(m_Client);
            Marshal.ReleaseComObject(m_Monitoring);
            Marshal.ReleaseComObject(m_Setup);
            m_Client = null;
            m_Monitoring = null;
            m_Setup = null;
        }

        private void ReadClientState()
        {
            TApplicationLicenceStatus State;
            ClientState = m_Client.IsLicenced(out State) ? State : TApplicationLicenceStatus.alsUnknown;
            OnPropertyChanged("ClientState");
        }

        private void ReadRemoteState()
        {
            TRemoteSettings Settings = new TRemoteSettings();
            TRemoteStatus Status = new TRemoteStatus();
            bool Read = m_Setup.GetRemoteSAMConfig(Settings);
            UseRemoteSAM = Read && Settings.UseRemoteSAM;
            RemoteIP = Read ? Settings.RemoteIP : string.Empty;
            RemoteConnectionEstablished = m_Setup.GetRemoteSAMStatus(Status)
                && (Status.Status == TConnectionStatus.csEstablished || Status.Status == TConnectionStatus.csReconnected);
            OnPropertyChanged("UseRemoteSAM");
            OnPropertyChanged("RemoteIP");
            OnPropertyChanged("RemoteConnectionEstablished");
        }

        private bool SetLastResult(bool OK, string Message)
        {
            m_LastResultOK = OK;
            m_LastResultMsg = Message;
            OnPropertyChanged("IsConnected");
            return OK;
        }
    }
}
