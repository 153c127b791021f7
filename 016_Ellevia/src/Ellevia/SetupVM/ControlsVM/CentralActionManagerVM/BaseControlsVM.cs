/*
 * Forms the shared base of setup view models that reload from the registry whenever the core
 * manager reports a change. SetManagerObject must run first: it subscribes to the three manager
 * events, copies the manager's lock object into _lockObj and forwards the manager to _baseModel,
 * which a subclass sets beforehand. Every handler funnels into the abstract ReadRegistry.
 * Subclasses also supply the update and delete steps, which the lock and _globalChangeFlag guard.
 */
using System;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.DBI;
using GLibNET.Utils;
using GLibNET.WPF;
using Ellevia.Components.WPF;
using Ellevia.GPSInterface;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.SetupVM.Models.CentralActionManagerModels;

namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM
{
    public abstract class BaseControlsVM : NotifyPropertyChangedBaseUndoRedo, IGcoreObjectsHandler
    {
        #region Data
        protected BaseActionManagerModel _baseModel;
        private IGCoreObjectsManager _manager;
        /// <summary>
        /// Null until SetManagerObject runs, so a subclass that locks on it before then throws
        /// ArgumentNullException.
        /// </summary>
        protected object _lockObj;
        /// <summary>
        /// Read and written under _lockObj; CenterPLCVM raises it during a reload so that updates
        /// and deletes made in the meantime skip the registry.
        /// </summary>
        protected bool _globalChangeFlag;
        #endregion
        public BaseControlsVM()
            : base()
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
            }
            catch (Exception) { }
        }
        #region GcoreObjectsHandler Implementation
        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            try
            {
                _manager = manager;

                // Each call adds these handlers again, so calling this twice with the same manager
                // makes every event reload twice.
                _manager.ConnectionChangeEvent += OnConnectionChangeEvent;
                _manager.ConfigControlChangeEvent += OnConfigControlChangeEvent;
                _manager.SystemSettingsChangedEvent += OnSystemSettingsChangeEvent;
                _lockObj = _manager.Lock;
                // Skipped when no model exists, as in design mode, where CenterPLCVM creates none.
                _baseModel?.SetManagerObject(manager);
            }
            catch (Exception) { }
        }

        #region ConnectionManagerHandler Members
        public virtual void OnConnectionChangeEvent(Object sender, EventArgs e)
        {
            // Selection, selected-status and any status changes reload, and other types are ignored.
            // The args must be ConnectionChangeEventArgs.
            ConnectionChangeType ct = (e as ConnectionChangeEventArgs).NotificationType;
            switch (ct)
            {
                case ConnectionChangeType.cctSelectedConnectionChanged:
		            ReadRegistry();
                    break;
                case ConnectionChangeType.cctConnectionStatusChanged:
                case ConnectionChangeType.cctSelectedConnectionStatusChanged:
                    ReadRegistry();
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region ConfigurationControlChangeHandler Members
        public virtual void OnConfigControlChangeEvent(Object sender, EventArgs e)
        {
            // Only the tour page's ID triggers a reload; args of any other type make the as-cast
            // null, and the member access then throws.
            if ((e as ConfigControlChangeEventArgs).ControlType == ConfigControlType.cctTourConfigForm)
            {
                ReadRegistry();
            }
        }
        #endregion ConfigurationControlChangeHandler Members

        #region SystemSettingsChangedHandler Members
        public virtual void OnSystemSettingsChangeEvent(Object sender, EventArgs e)
        {
            ReadRegistry();
        }
        #endregion SystemSettingsChangedHandler Members

        #endregion GcoreObjectsHandler Implementation

        protected abstract void ReadRegistry();
        protected abstract bool UpdateEntryInRegistry(object entry);
        protected abstract bool DeleteEntry(object entry);
    }
}
