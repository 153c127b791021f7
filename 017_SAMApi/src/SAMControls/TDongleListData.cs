using System.Collections.ObjectModel;
using System.Windows.Data;
using GLib;
using SAMApi;

namespace SAMControls
{
    /// <summary>
    /// One entry of TDongleList: the dongle, its licences and whether it is still reported by the
    /// licence server (Reset stays set for a dongle that a refresh no longer reports). The hide
    /// filter leaves out the licences the server marks as hidden (already imported).
    /// </summary>
    public class TDongleListData : NotificationBaseObject
    {
        private TDongleInformation m_Info;
        private ObservableCollection<TLicenceInfo> m_Licences;
        private bool m_HideFilterActive;

        public TDongleInformation Info
        {
            get { return m_Info; }
            set
            {
                m_Info = value;
                OnPropertyChanged("Info");
            }
        }

        public ObservableCollection<TLicenceInfo> Licences
        {
            get { return m_Licences; }
            set
            {
                m_Licences = value;
                ApplyHideFilter();
                OnPropertyChanged("Licences");
            }
        }

        public bool Reset { get; set; }

        public bool HideFilterActive
        {
            get { return m_HideFilterActive; }
        }

        public void SetHideLicenceFilter()
        {
            m_HideFilterActive = true;
            ApplyHideFilter();
        }

        public void RemoveHideLicenceFilter()
        {
            m_HideFilterActive = false;
            ApplyHideFilter();
        }

        public void ToggleHideFilter()
        {
            m_HideFilterActive = !m_HideFilterActive;
            ApplyHideFilter();
        }

        private void ApplyHideFilter()
        {
            if (m_Licences != null)
            {
                CollectionViewSource.GetDefaultView(m_Licences).Filter = m_HideFilterActive ? (o => !((TLicenceInfo)o).Hidden) : (System.Predicate<object>)null;
            }
            OnPropertyChanged("HideFilterActive");
        }
    }
}
