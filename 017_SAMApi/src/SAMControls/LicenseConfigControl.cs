using System;
using System.Windows;
using System.Windows.Controls;

namespace SAMControls
{
    /// <summary>
    /// The licence page of the setup program: shows and manages the licences of the recording
    /// server the setup is connected to, through TSAMMonitoringHelper. The host tells it about the
    /// connection through IGCoreObjectInformation.
    /// </summary>
    public partial class LicenseConfigControl : UserControl, IGCoreObjectInformation
    {
        private readonly TSAMMonitoringHelper m_Helper = new TSAMMonitoringHelper();

        public LicenseConfigControl()
        {
            InitializeComponent();
            DataContext = m_Helper;
        }

        public void OnGCoreConnectionChanged(bool Connected, string ServerAlias, IntPtr ElleviaServerHandle)
        {
            m_Helper.OnGCoreConnectionChanged(Connected, ServerAlias, ElleviaServerHandle);
        }

        public void OnFormShow()
        {
            m_Helper.OnFormShow();
        }

        public void OnSystemSettingsChanged()
        {
            m_Helper.OnSystemSettingsChanged();
        }

        public void OnClose()
        {
            m_Helper.OnClose();
        }

        /// <summary>
        /// The soft dongle request takes the serial number as typed, only when its check digits pass
        /// (the text box shows why not).
        /// </summary>
        private void CreateSMI_Click(object sender, RoutedEventArgs e)
        {
            TSoftDongle SoftDongle = m_Helper.SoftDongle;
            if (SoftDongle != null && SoftDongle.SMI.Create != null && ValidationHelper.VerifySerial(tbSerialnumber.Text))
            {
                SoftDongle.SMI.Create.Execute(new SMIRequestData { Serialnumber = tbSerialnumber.Text });
            }
        }
    }
}
