/*
 * Holds one timer's settings (name, ID, type, two tick values, active and start flags) plus at
 * most one main-tick and one embedded-tick action, each edited through a UI-bound collection. Each
 * property setter records undo/redo and then calls Update, which writes the whole timer through
 * UpdateCallback. A change to an action collection deletes the previous action's registry node and
 * builds a new ActionInfoEx from item 0, then hands it to UpdateActionsCallback.
 * InsertCollectionItem is the loading path: it sets a flag under a lock so the change handler
 * adopts the item without touching the registry. The owner must assign the callbacks, because
 * without them every write returns Error and nothing is stored.
 */
using Ellevia.Components.WPF;
using System;
using System.Collections.ObjectModel;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.PLC;
using ElleviaActionsDlgsWPF.Extensions;
using Ellevia.GSharedUtilitiesNET;
using System.Collections.Specialized;

namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM
{
    public class TimerSettings : NotifyPropertyChangedBaseUndoRedo
    {
        #region C`tor
        /// <summary>
        /// In this constructor timerRegNodeID stays Guid.Empty; it is passed by ref to
        /// SetTimerSettings on each write.
        /// </summary>
        public TimerSettings()
            : base(null)
        {
            try
            {
                //add the undo/redo list and set the global pointer
                UndoRedoCommandList = new UndoRedoCommandList();
                SetNewUndoRedoList(UndoRedoCommandList);

                // Both lists share the timer's undo/redo list, so action edits undo together with
                // property edits.
                MainTickActionList = new UndoRedoObservableCollection<object>(UndoRedoCommandList);
                EmbeddedTickActionList = new UndoRedoObservableCollection<object>(UndoRedoCommandList);
                ExecuteNotifyChanged(GetPropertyName(() => MainTickActionList));
                ExecuteNotifyChanged(GetPropertyName(() => EmbeddedTickActionList));

               

                // Both change handlers and InsertCollectionItem lock on this object, so it must
                // exist before any item is added.
                updateCollectionCS = new object();
                //add change handler to get noticed
                //about a change in action list
                MainTickActionList.CollectionChanged += OnMainActionListChangeEvent;
                EmbeddedTickActionList.CollectionChanged += OnEmbeddedActionListChangeEvent;
               
               

            }
            catch (Exception)
            {

            }
        }

        public TimerSettings(Guid regNodeID)
            : base(null)
        {
            try
            {
                //add the undo/redo list and set the global pointer
                UndoRedoCommandList = new UndoRedoCommandList();
                SetNewUndoRedoList(UndoRedoCommandList);

                // Binds this timer to an existing registry node, which WriteToRegistry then
                // updates.
                timerRegNodeID = regNodeID;
                MainTickActionList = new UndoRedoObservableCollection<object>(UndoRedoCommandList);
                EmbeddedTickActionList = new UndoRedoObservableCollection<object>(UndoRedoCommandList);
                ExecuteNotifyChanged(GetPropertyName(() => MainTickActionList));
                ExecuteNotifyChanged(GetPropertyName(() => EmbeddedTickActionList));

                //add change handler to get noticed
                //about a change in action list
                MainTickActionList.CollectionChanged += OnMainActionListChangeEvent;
                EmbeddedTickActionList.CollectionChanged += OnEmbeddedActionListChangeEvent;

                updateCollectionCS = new object();
                

            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region public properties
        public UndoRedoObservableCollection<object> MainTickActionList { get; set; }
        public UndoRedoObservableCollection<object> EmbeddedTickActionList { get; set; }

        /// <summary>
        /// Signatures of the owner's registry callbacks: write the timer, write one of its actions,
        /// or delete a resource by GUID.
        /// </summary>
        internal delegate ElleviaRegistryMacroResult UpdateRegistryDelegate(TimerSettings timer);
        internal delegate ElleviaRegistryMacroResult UpdateActionsRegistryDelegate(TimerSettings timer, bool isMainAction);
        internal delegate ElleviaRegistryMacroResult DeleteRegistryEntryDelegate(Guid entry);

        internal UpdateRegistryDelegate UpdateCallback
        {
            get { return updateCallback; }
            set { updateCallback = value; }
        }
        internal UpdateActionsRegistryDelegate UpdateActionsCallback
        {
            get { return updateActionsCallback; }
            set { updateActionsCallback = value; }
        }
        internal DeleteRegistryEntryDelegate DeleteActionCallback
        {
            get { return deleteActionCallback; }
            set { deleteActionCallback = value; }
        }


        /// <summary>
        /// Undo/Redo
        /// </summary>
        public UndoRedoCommandList UndoRedoCommandList { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// The flag is set before Add so the CollectionChanged that Add raises counts as a load,
        /// not an edit. The handler then takes item 0 as the current action without deleting or
        /// writing anything. This expects the added item to be the first in its list.
        /// </summary>
        public void InsertCollectionItem(ActionInfoEx action, bool mainAction)
        {
            if (mainAction)
            {
                lock (updateCollectionCS)
                {
                    isGlobalMainUpdate = true;
                }
                MainTickActionList.Add(action);
            }
            else
            {
                lock (updateCollectionCS)
                {
                    isGlobalEmbeddedUpdate = true;
                }
                EmbeddedTickActionList.Add(action);
            }
        }
        #endregion

        #region member variables
        private string timerName = null;
        private string description = null;
        private long timerID = 0;
        private bool isActive = true;
        private bool mainTickOnStart = false;
        private Guid timerRegNodeID;

        
       

        private ObservableCollection<MediaChannelSettings> channelList = new ObservableCollection<MediaChannelSettings>();

        
        
       
        //Action Event Handling
        
        private Object updateCollectionCS = null;
        private Boolean isGlobalMainUpdate = false;
        private Boolean isGlobalEmbeddedUpdate = false;

        /// <summary>
        /// These are the action objects that WriteActionToRegistry writes; null means the timer has
        /// no action of that kind.
        /// </summary>
        private ActionInfoEx mainTickAction = null;
        private ActionInfoEx embeddedTickAction = null;

        UpdateRegistryDelegate updateCallback;
        UpdateActionsRegistryDelegate updateActionsCallback;
        DeleteRegistryEntryDelegate deleteActionCallback;
        /// <summary>
        /// Defaults that stay in place until a setter or loader changes them.
        /// </summary>
        private int mainTick = 1000;
        private int embeddedTick = 500;
        private int timerType = 1;
        #endregion

        #region public properties
        public string ListItemDisplayName
        { get { return TimerName; } }

        public bool IsActive
        {
            get { return isActive; }
            // Update runs on every set and writes the whole timer record, not just this field.
            set { SetPropertyUndoRedoRemovePreviousIfSame(ref isActive, value, "IsActive"); Update();}
        }

        public string TimerName
        {
            get { return timerName; }
            set
            {
                // The display name mirrors TimerName, so its binding is notified as well.
                SetPropertyUndoRedoRemovePreviousIfSame(ref timerName, value, "TimerName"); ExecuteNotifyChanged("ListItemDisplayName");
                Update();
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame(ref description, value, "Description");
                Update();
            }
        }

        public long TimerID
        { get { return timerID; } set { SetPropertyUndoRedoRemovePreviousIfSame(ref timerID, value, "TimerID"); Update(); } }

        public ObservableCollection<MediaChannelSettings> ChannelList
        { 
            get 
            { 
                return channelList; 
            }
            // Replacing the channel list raises no change notice and writes nothing to the
            // registry.
            set
            {
                channelList = value;
            }
        }

        public int MainTick
        {
            get { return mainTick; }
            set { SetPropertyUndoRedoRemovePreviousIfSame(ref mainTick, value, "MainTick"); Update(); }
        }

        public int EmbeddedTick
        {
            get { return embeddedTick; }
            set { SetPropertyUndoRedoRemovePreviousIfSame(ref embeddedTick, value, "EmbeddedTick"); Update(); }
        }
        public int TimerType
        {
            get { return timerType; }
            set { SetPropertyUndoRedoRemovePreviousIfSame(ref timerType, value, "TimerType"); Update(); }
        }

        public bool MainTickOnStart
        {
            get { return mainTickOnStart; }
            set { SetPropertyUndoRedoRemovePreviousIfSame(ref mainTickOnStart, value, "MainTickOnStart"); Update(); }
        }

        /// <summary>
        /// Read-only here; only the constructor and the by-ref registry write change it.
        /// </summary>
        public Guid TimerRegNodeID { get { return timerRegNodeID; } }

        #endregion

        #region Notification Events
        public void OnMainActionListChangeEvent(object sender, NotifyCollectionChangedEventArgs e)
        {

            lock (updateCollectionCS)
            {
                // A load from InsertCollectionItem: the flag is cleared, item 0 is adopted as the
                // current action, and the handler returns before any registry work.
                if (isGlobalMainUpdate)
                {
                    isGlobalMainUpdate = false;
                    if (MainTickActionList[0] != null)
                    {
                        ActionInfoEx action = (ActionInfoEx)MainTickActionList[0];
                        mainTickAction = action;
                    }
                    return;
                }
            }

            //remove old one
            if (mainTickAction != null)
            {
                
                // The previous action's registry node is deleted before a replacement is built, so
                // only one main action node remains.
                DeleteAction(mainTickAction.ActionRegNodeID);
            }

            //check if there is really an action in it
            if (MainTickActionList.Count > 0 && MainTickActionList[0] != null)
            {
                ElleviaActionsDlgsWPF.Data.ActionInfo action = (ElleviaActionsDlgsWPF.Data.ActionInfo)MainTickActionList[0];
                string actionString = "";
                action.AsActionString(ref actionString, (MessageClass)3);
                mainTickAction = new ActionInfoEx(actionString, action.Resources as GSetConfigurationObject);
                mainTickAction.ActionRegNodeID = ElleviaRegistry.NewResourceGUID;
                // The write itself goes through the owner's UpdateActionsCallback, with true
                // marking the main-tick action.
                UpdateAction(true);
            }
            else
            {
                // An empty list or a null first item leaves no main action; its old node was
                // already deleted above.
                mainTickAction = null;
            }
        }
        /// <summary>
        /// Mirrors OnMainActionListChangeEvent for the embedded-tick action, using its own flag and
        /// field.
        /// </summary>
        public void OnEmbeddedActionListChangeEvent(object sender, NotifyCollectionChangedEventArgs e)
        {

            lock (updateCollectionCS)
            {
                if (isGlobalEmbeddedUpdate)
                {
                    isGlobalEmbeddedUpdate = false;
                    if (EmbeddedTickActionList[0] != null)
                    {
                        ActionInfoEx action = (ActionInfoEx)EmbeddedTickActionList[0];
                        embeddedTickAction = action;
                    }
                    return;
                }
            }

            //remove old one
            if (embeddedTickAction != null)
            {
                
                DeleteAction(embeddedTickAction.ActionRegNodeID);
            }


            //check if there is really an action in it
            if (EmbeddedTickActionList.Count > 0 && EmbeddedTickActionList[0] != null)
            {
                ElleviaActionsDlgsWPF.Data.ActionInfo action = (ElleviaActionsDlgsWPF.Data.ActionInfo)EmbeddedTickActionList[0];
                string actionString = "";
                action.AsActionString(ref actionString, (MessageClass)3);
                embeddedTickAction = new ActionInfoEx(actionString, action.Resources as GSetConfigurationObject);
                embeddedTickAction.ActionRegNodeID = ElleviaRegistry.NewResourceGUID;
                UpdateAction(false);
            }
            else
            {
                embeddedTickAction = null;
            }
        }
        #endregion

        #region registry communication
        /// <summary>
        /// Returns Error when no UpdateCallback is set, so property edits are then not stored.
        /// </summary>
        private ElleviaRegistryMacroResult Update()
        {
            if (UpdateCallback != null)
            {
                return UpdateCallback(this);
            }
            return ElleviaRegistryMacroResult.Error;

        }

        private ElleviaRegistryMacroResult UpdateAction(bool isMainAction)
        {
            if (UpdateActionsCallback != null)
            {
                return UpdateActionsCallback(this, isMainAction);
            }
            return ElleviaRegistryMacroResult.Error;

        }

        private ElleviaRegistryMacroResult DeleteAction(Guid actionID)
        {
            if (DeleteActionCallback != null)
            {
                return DeleteActionCallback(actionID);
            }
            return ElleviaRegistryMacroResult.Error;

        }

        internal ElleviaRegistryMacroResult WriteToRegistry(ElleviaRegistry Registry)
        {
            if (Registry != null)
            {
                // The node ID goes by ref, so TimerRegNodeID reflects whatever ID the registry
                // call leaves behind.
                return Registry.SetTimerSettings(ref timerRegNodeID, timerName, description, timerID, timerType, mainTick, embeddedTick, isActive, mainTickOnStart);
            }
            return ElleviaRegistryMacroResult.Error;
        }



        /// <summary>
        /// Writes the main or the embedded tick action to registry
        /// </summary>
        /// <param name="Registry"></param>
        /// <returns></returns>
        internal ElleviaRegistryMacroResult WriteActionToRegistry(ElleviaRegistry Registry, bool isMainAction)
        {
            if (Registry != null)
            {
                // Only one action is written per call, so the order passed on is always 0.
                int order = 0;
                if (isMainAction)
                {
                    if (mainTickAction != null)
                    {
                        mainTickAction.WriteToRegistry(Registry, timerRegNodeID, order++, true);
                    }
                }
                else
                {
                    if (embeddedTickAction != null)
                    {
                        embeddedTickAction.WriteToRegistry(Registry, timerRegNodeID, order++, false);
                    }
                }

                


                // Returns Ok whenever Registry is non-null; the action write's own result is not
                // passed on, and nothing is written when the chosen action is null.
                return ElleviaRegistryMacroResult.Ok;
            }
            return ElleviaRegistryMacroResult.Error;

        }
        #endregion
    }
}
