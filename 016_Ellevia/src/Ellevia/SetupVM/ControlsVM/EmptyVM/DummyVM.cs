/*
 * View model for a configuration form that attaches to an IGCoreObjectsManager and keeps a
 * GSetConfigurationObject built from it for binding. SetManagerObject must run first: it stores
 * the manager, subscribes to its connection, config-control and system-settings events, and
 * creates GCoreResources. Those events trigger ReadRegistry, and the connection and matching
 * control events also refresh the GCoreResources bindings. globalChanging is set while
 * ReadRegistry runs, and Update skips writing while it is set. Update and DeleteEntry mark the
 * setup as changed only when their write or delete returns Ok.
 */
namespace Ellevia.SetupVM.ControlsVM.EmptyVM
{
    using ALVEZO.Ellevia.Wrapper.DBI;
    using Ellevia.Components.WPF;
    using Ellevia.GSharedUtilitiesNET;
    using System;
    using System.ComponentModel;

    public class DummyVM : NotifyPropertyChangedBaseUndoRedo, IGcoreObjectsHandler
    {
        /// <summary>
        /// True only while ReadRegistry runs; Update checks it so that nothing is written back
        /// during a reload.
        /// </summary>
        private bool globalChanging;
        private IGCoreObjectsManager gCoreManager;
        private GSetConfigurationObject gcoreResources;

        public DummyVM()
            : base(null)
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
                DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject());
            }
            catch (Exception)
            {
            }
        }

        public GSetConfigurationObject GCoreResources
        {
            get { return this.gcoreResources; }
            set
            {
                this.gcoreResources = value;
                // Raises a change notification so bindings pick up the new resource object.
                ExecuteNotifyChanged("GCoreResources", null);
            }
        }

        /// <summary>
        /// Each call adds the three handlers again, so calling it twice on the same manager makes
        /// every event run its handler twice. A null manager throws at the first subscription.
        /// </summary>
        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            this.gCoreManager = manager;
            this.gCoreManager.ConnectionChangeEvent += this.OnConnectionChangeEvent;
            this.gCoreManager.ConfigControlChangeEvent += this.OnConfigControlChangeEvent;
            this.gCoreManager.SystemSettingsChangedEvent += this.OnSystemSettingsChangeEvent;
            this.GCoreResources=new GSetConfigurationObject(manager);
        }


        public void OnConnectionChangeEvent(object sender, EventArgs e)
        {
            // A null argument or one of a different type throws here. Both listed connection cases
            // reload and refresh bindings; other notification types are ignored.
            ConnectionChangeType noti = (e as ConnectionChangeEventArgs).NotificationType;
            switch (noti)
            {
                case ConnectionChangeType.cctSelectedConnectionStatusChanged:
                    this.ReadRegistry();
                    ExecuteNotifyChanged("GCoreResources");
                    break;
                case ConnectionChangeType.cctSelectedConnectionChanged:
                    this.ReadRegistry();
                    ExecuteNotifyChanged("GCoreResources");
                    break;
            }
        }

        public void OnSystemSettingsChangeEvent(object sender, EventArgs e)
        {
            // Reloads without raising a GCoreResources notification, unlike the other two
            // handlers.
            this.ReadRegistry();
        }

        public void OnConfigControlChangeEvent(object sender, EventArgs e)
        {
            // Only the control type cctDummyConfigForm triggers a reload; every other type is ignored. A
            // null or different argument type throws on the switch.
            ConfigControlChangeEventArgs change = e as ConfigControlChangeEventArgs;
            switch (change.ControlType)
            {
                case ConfigControlType.cctDummyConfigForm:
                    ReadRegistry();
                    ExecuteNotifyChanged("GCoreResources");
                    break;
            }
        }

        /// <summary>
        /// Sets Changed Flag to next Setup saving process, to write data in Registry.
        /// </summary>
        private ElleviaRegistryMacroResult Update()
        {
            // Without a manager, or while ReadRegistry is running, nothing is written and Error is
            // returned.
            if (gCoreManager != null && !this.globalChanging)
            {
                ElleviaRegistryMacroResult result = WriteToRegistry();
                // changes in anyway! Disk or Registry, so set flag true:
				if (result == ElleviaRegistryMacroResult.Ok)
					gCoreManager.SetSetupChanged(true);
                return result;
            }
            return ElleviaRegistryMacroResult.Error;
        }

        private void SetToDefault()
        {
        }

        public ElleviaRegistryMacroResult ReadRegistry()
        {
            // Set before reading and cleared on both the exception path and the normal path, so
            // Update is blocked only for the duration of the read.
            this.globalChanging = true;
            ElleviaRegistryMacroResult result = ElleviaRegistryMacroResult.Error;
            if (gCoreManager != null)
            {
                // read Registry
                try
                {
                    // it doesn't matter, wether disk of registry
                    // because registry is interface to disk file.
                    gCoreManager.GetSetupRegistry();
                }
                catch
                {
                    this.globalChanging = false;
                }
            }
            this.globalChanging = false;
            return result;
        }

        private ElleviaRegistryMacroResult WriteToRegistry()
        {
            if (gCoreManager != null)
            {
                // write to Registry
                // it doesn't matter, wether disk of registry
                // because registry is interface to disk file.
                gCoreManager.GetSetupRegistry();
            }
            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Deletes a resource by its node ID through the setup registry. A missing manager or
        /// registry gives Error.
        /// </summary>
        private ElleviaRegistryMacroResult DeleteEntry(Guid entryID)
        {
            if (gCoreManager != null)
            {
                ElleviaRegistry registry = this.gCoreManager.GetSetupRegistry();
                if (registry != null)
                {
                    ElleviaRegistryMacroResult result = registry.DeleteResource(entryID);
					if (result == ElleviaRegistryMacroResult.Ok)
						this.gCoreManager.SetSetupChanged(true);
                    return result;
                }
            }
            return ElleviaRegistryMacroResult.Error;
        }
    }
}
