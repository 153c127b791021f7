/*
 * Gives setup view models a shared base. Each instance gets its own undo/redo command list and
 * lock object. Manager assignment and registry read, update and delete calls are forwarded to an
 * optional BaseModel held in _baseModel. While _baseModel is null, SetManagerObject and
 * ReadRegistry do nothing and the update and delete calls return false. The three event handlers
 * are empty virtual hooks that subclasses override to react to settings, connection or
 * configuration changes.
 */
using System;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.SetupVM.Models;

namespace Ellevia.SetupVM.ControlsVM
{


    public class BaseControlsVM : NotifyPropertyChangedBaseUndoRedo
    {
        protected object _lockObj;
        protected bool _globalChangeFlag = false;
        protected BaseModel _baseModel;

        #region Constructor
        /// <summary>
        /// Passes null to the base constructor, then installs a fresh UndoRedoCommandList so undo
        /// and redo history is kept per instance. Any exception here is swallowed, so if
        /// SetNewUndoRedoList throws, _lockObj stays null.
        /// </summary>
        public BaseControlsVM() : base(null)
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
                _lockObj = new object();
            }
            catch (Exception)
            {
                // ignored
            }
        }
        #endregion

        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            // The manager is dropped silently when no model has been assigned yet, so a model set
            // later does not receive it through this call.
            _baseModel?.SetManagerObject(manager);
        }

        #region Event Handling
                
        #region Event Handling related Methods
        ///--------------------------------------------------------------------
        /// <summary>Handel the event when the shared system settings are changed outside the Add-In</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ///--------------------------------------------------------------------
        public virtual void OnSystemSettingsChangeEvent(object sender, EventArgs e)
        {
          //intentionally left blank
        }

        ///--------------------------------------------------------------------
        /// <summary>Handle the onConnectionChange Event</summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        ///--------------------------------------------------------------------
        public virtual void OnConnectionChangeEvent(object sender, EventArgs e)
        {
            //intentionally left blank
        }

        /// <summary>
        /// Empty by default like the two handlers above; a subclass that needs
        /// configuration-control changes must override it.
        /// </summary>
        public virtual void OnConfigControlChangeEvent(object sender, EventArgs e)
        {
          //intentionally left blank
        }
        #endregion
        #endregion



        #region Methods

        ///--------------------------------------------------------------------
        /// <summary>Read all values from the registry</summary>
        ///--------------------------------------------------------------------
        protected virtual void ReadRegistry()
        {
            _baseModel?.ReadRegistry();
        }

        ///--------------------------------------------------------------------
        /// <summary>Updates or inserts the given entry in the registry.</summary>
        ///--------------------------------------------------------------------
        protected virtual bool UpdateEntryInRegistry(object entry)
        {
            // False is returned both when no model exists and when the model reports failure, so a
            // caller cannot tell these two cases apart.
            if (_baseModel != null)
            {
                return _baseModel.UpdateEntryInRegistry(entry);
            }
            return false;
        }
        
        ///--------------------------------------------------------------------
        /// <summary>Deletes the given entry in the registry.</summary>
        ///--------------------------------------------------------------------
        protected virtual bool DeleteEntry(object entry)
        {
            // Follows the same rule as UpdateEntryInRegistry: no model means false, otherwise the
            // model's own result is passed through.
            if (_baseModel != null)
            {
                return _baseModel.DeleteEntry(entry);
            }
            return false;
        }


       

        #endregion  
    }
}
