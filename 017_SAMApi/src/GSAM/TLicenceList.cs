using System;
using System.Collections.ObjectModel;
using System.Windows.Data;
using SAMApi;
using SAMControls;

namespace GSAM
{
    /// <summary>
    /// The licences of a licence server for TLicenceListControl, and the callback sink that
    /// ISAMMonitoring.GetLicenceList fills it through: each setTFullLicenceInfo starts a licence,
    /// setTConsumer adds a consumer to it, setTConsumerClient adds a client to that consumer and
    /// setTClientInfo / setTConnectionInfo fill the client in. The hide filter leaves out the
    /// licences the server marks as hidden.
    /// </summary>
    public class TLicenceList : ObservableCollection<TLicenceListData>, ILicenceCallbacks
    {
        private TLicenceListData m_CurrentLicence;
        private TConsumerInfo m_CurrentConsumer;
        private TConsumerClient m_CurrentClient;
        private bool m_HideFilterActive;

        public string UpgradeExpireDate { get; private set; }
        public uint LicencedDBSize { get; private set; }
        public uint RegisteredDBSize { get; private set; }

        /// <summary>
        /// Reads the licence list anew. False when the monitoring object is missing, not connected
        /// or the call fails; the list is then left empty.
        /// </summary>
        public bool Refresh(ISAMMonitoring MonitoringObj)
        {
            Clear();
            m_CurrentLicence = null;
            m_CurrentConsumer = null;
            m_CurrentClient = null;
            if (MonitoringObj == null || !MonitoringObj.IsConnected())
            {
                return false;
            }

            string UpgradeExpire;
            uint Licenced, Registered;
            bool OK = MonitoringObj.GetLicenceList(this, out UpgradeExpire, out Licenced, out Registered);
            UpgradeExpireDate = UpgradeExpire;
            LicencedDBSize = Licenced;
            RegisteredDBSize = Registered;
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("UpgradeExpireDate"));
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("LicencedDBSize"));
            OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("RegisteredDBSize"));
            return OK;
        }

        public void DoToggleHideFilter()
        {
            m_HideFilterActive = !m_HideFilterActive;
            CollectionViewSource.GetDefaultView(this).Filter = m_HideFilterActive ? (o => !((TLicenceListData)o).Info.Licence.Hidden) : (Predicate<object>)null;
        }

        #region ILicenceCallbacks
        public void setTFullLicenceInfo(TLicenceInfo Licence, short UsedCount, string ConsumerList, string DongleSNRs)
        {
            m_CurrentLicence = new TLicenceListData
            {
                Info = new TFullLicenceInfo { Licence = Licence, UsedCount = UsedCount, ConsumerList = ConsumerList, DongleSNRs = DongleSNRs }
            };
            m_CurrentConsumer = null;
            m_CurrentClient = null;
            Add(m_CurrentLicence);
        }

        public void setTConsumer(long ConsumerID, string ResourceID, short ConnectionCount)
        {
            if (m_CurrentLicence == null)
            {
                return;
            }
            m_CurrentConsumer = new TConsumerInfo
            {
                ConsumerInfo = new TConsumer { ConsumerID = ConsumerID, ResourceID = ResourceID, ConnectionCount = ConnectionCount }
            };
            m_CurrentClient = null;
            m_CurrentLicence.Consumer.Add(m_CurrentConsumer);
        }

        public void setTConsumerClient(uint UseCount, bool SyncMarker)
        {
            if (m_CurrentConsumer == null)
            {
                return;
            }
            m_CurrentClient = new TConsumerClient { UseCount = UseCount, SyncMarker = SyncMarker };
            m_CurrentConsumer.Clients.Add(m_CurrentClient);
        }

        public void setTClientInfo(Guid SystemGUID, string ClientType, string NetworkName, string IPAddress, string Version, string ApplicationFileName)
        {
            if (m_CurrentClient == null)
            {
                return;
            }
            m_CurrentClient.SystemGUID = SystemGUID;
            m_CurrentClient.ClientType = ClientType;
            m_CurrentClient.NetworkName = NetworkName;
            m_CurrentClient.IPAddress = IPAddress;
            m_CurrentClient.Version = Version;
            m_CurrentClient.ApplicationFileName = ApplicationFileName;
        }

        public void setTConnectionInfo(long ID, string Time)
        {
            if (m_CurrentClient == null)
            {
                return;
            }
            m_CurrentClient.ConnectionID = ID;
            m_CurrentClient.ConnectionTime = Time;
        }

        /// <summary>Failed requests are not part of the licence list.</summary>
        public void setTFailedRequestData(string ResourceID, string TypeID, string Time, string ConnectionID)
        {
        }
        #endregion
    }
}
