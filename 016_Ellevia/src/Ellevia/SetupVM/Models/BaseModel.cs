/*
 * Abstract base for setup models that pass the GCore manager's change notifications on to a
 * controls view model. The view model is fixed at construction. SetManagerObject stores the
 * manager and subscribes the three public handlers to its connection, config-control and
 * system-settings events. Each handler forwards sender and arguments to the same-named method on
 * the view model, and does nothing when the view model is null. Derived classes supply reading,
 * updating and deleting of registry entries.
 */
namespace Ellevia.SetupVM.Models
{
    using Ellevia.GSharedUtilitiesNET;
    using Ellevia.SetupVM.ControlsVM;
    using System;

    public abstract class BaseModel : IGcoreObjectsHandler
    {
        protected BaseControlsVM _controlsVM;
        protected IGCoreObjectsManager gCoreManager;

        public BaseModel(BaseControlsVM viewModel)
        {
            this._controlsVM = viewModel;
        }

        abstract internal void ReadRegistry();
        abstract internal bool UpdateEntryInRegistry(Object entry);
        abstract internal bool DeleteEntry(Object entry);

        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            this.gCoreManager = manager;
            gCoreManager.ConnectionChangeEvent += OnConnectionChangeEvent;
            gCoreManager.ConfigControlChangeEvent += OnConfigControlChangeEvent;
            gCoreManager.SystemSettingsChangedEvent += OnSystemSettingsChangeEvent;
        }

        public void OnSystemSettingsChangeEvent(Object sender, EventArgs e)
        {
            if (this._controlsVM != null)
            {
                this._controlsVM.OnSystemSettingsChangeEvent(sender, e);
            }
        }

        public void OnConnectionChangeEvent(Object sender, EventArgs e)
        {
            if (this._controlsVM != null)
            {
                this._controlsVM.OnConnectionChangeEvent(sender, e);
            }
        }

        public void OnConfigControlChangeEvent(Object sender, EventArgs e)
        {
            if (this._controlsVM != null)
            {
                this._controlsVM.OnConfigControlChangeEvent(sender, e);
            }
        }
    }
}
