using System;
using System.Windows.Controls;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using SAMControls;

namespace Ellevia.SetupVM
{
    /// <summary>
    /// The licence page: part 017's LicenseConfigControl, told through its IGCoreObjectInformation
    /// of the selected server's connection, of being shown and of changed system settings.
    /// </summary>
    internal class LicensePage : ContentControl, IGcoreObjectsHandler
    {
        private readonly LicenseConfigControl licence = new LicenseConfigControl();
        private GCoreObjectsManager manager;

        public LicensePage()
        {
            Content = licence;
        }

        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            this.manager = manager as GCoreObjectsManager;
            manager.ConnectionChangeEvent += OnConnectionChangeEvent;
            manager.ConfigControlChangeEvent += OnConfigControlChangeEvent;
            manager.SystemSettingsChangedEvent += (sender, e) => licence.OnSystemSettingsChanged();
        }

        private unsafe void OnConnectionChangeEvent(object sender, EventArgs e)
        {
            // Changes of servers other than the selected one leave the page alone.
            if ((e as ConnectionChangeEventArgs)?.NotificationType == ConnectionChangeType.cctConnectionStatusChanged)
                return;
            ElleviaServer server = manager?.GetElleviaServer();
            licence.OnGCoreConnectionChanged(manager != null && manager.IsGCoreObjectConnected(), manager?.SelectedGCoreObject?.Alias,
                server != null ? (IntPtr)server.NativeServerHandle : IntPtr.Zero);
        }

        private void OnConfigControlChangeEvent(object sender, EventArgs e)
        {
            if ((e as ConfigControlChangeEventArgs)?.ControlType == ConfigControlType.cctLicenseConfigForm)
                licence.OnFormShow();
        }

        /// <summary>The program closes.</summary>
        public void Close()
        {
            licence.OnClose();
        }
    }
}
