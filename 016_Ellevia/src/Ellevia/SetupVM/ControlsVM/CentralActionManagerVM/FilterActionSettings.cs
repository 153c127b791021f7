using Ellevia.Components.WPF;
using ALVEZO.Ellevia.Wrapper.DBI;
using System;

namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM
{
    /// <summary>
    /// Model for filter action items
    /// </summary>
    public class FilterActionSettings : NotifyPropertyChangedBaseUndoRedo
    {
        #region Private member definitions

        long actionID;
        string actionName;
        Guid actionRegNodeID;
        #endregion

        #region Constructor
        /// <summary>
        /// A failure setting up undo/redo is swallowed, so the object is still created without it.
        /// </summary>
        public FilterActionSettings() : base(null)
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Takes the ID of the store node. The parameterless constructor leaves the ID as
        /// Guid.Empty.
        /// </summary>
        public FilterActionSettings(Guid regNodeID) : base(null)
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());

                actionRegNodeID = regNodeID;
            }
            catch (Exception) { }
        }
        #endregion

        #region Accessor for GUI
        public long ActionID
        {
            get { return actionID; }
            set 
            { 
                // The display name follows the name, so the list text is notified together with
                // it.
                SetPropertyUndoRedoRemovePreviousIfSame(ref actionID, value, "ActionID");
                ExecuteNotifyChanged("ListItemDisplayName");
            }
        }

        public string ActionName
        {
            get { return actionName; }
            set 
            { 
                SetPropertyUndoRedoRemovePreviousIfSame(ref actionName, value, "ActionName");
                ExecuteNotifyChanged("ListItemDisplayName");
            }
        }

        public Guid ActionRegNodeID
        {
            get { return actionRegNodeID; }
        }

        public string ListItemDisplayName
        {
            get { return ActionName; }
        }
        #endregion

        #region internal methods
        /// <summary>
        /// Write Object data to the Registry
        /// </summary>
        /// <param name="Registry"></param>
        /// <returns></returns>
        internal ElleviaRegistryMacroResult WriteToRegistry(ElleviaRegistry Registry, Guid filterID)
        {
            // The result of SetFilterActionSettings is not checked; Ok is returned whenever a
            // registry object is passed in. The node ID is passed by ref, so the store may assign
            // or replace it.
            if (Registry != null)
            {
                Registry.SetFilterActionSettings(filterID, ref actionRegNodeID, actionID, actionName);

                return ElleviaRegistryMacroResult.Ok;
            }
            return ElleviaRegistryMacroResult.Error;
        }
        #endregion
    }
}
