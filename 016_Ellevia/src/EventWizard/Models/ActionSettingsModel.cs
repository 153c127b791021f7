/*
 * Collects action settings for an event wizard in four undo-aware collections named for start-by,
 * on-start, stop-by and on-stop actions, and builds sorted lookup lists of action classes and
 * actions from an action registration. Initialize stores the configuration resources and then
 * enumerates the registration, so ActionGroups, Actions and RecentlyUsedActions stay empty until
 * it has run. Any change in one of the four collections raises the base Changed event.
 * GetEventSettings reads all four collections for one event index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVEZO.Ellevia.PLC;
using ElleviaActionsDlgsWPF.Data;
using Ellevia.GSharedUtilitiesNET;

namespace EventWizard.Models
{
    public class ActionSettingsModel : EventWizardModelBase<ActionSettingsData>
    {
        TElleviaActionsRegistration ActionEnumeration = new TElleviaActionsRegistration();

        List<ActionClassInfo> ClassInfos = new List<ActionClassInfo>();

        List<ActionInfo> ActionInfos = new List<ActionInfo>();

        List<ActionInfo> RecentlyUsedActionInfos = new List<ActionInfo>(); 

        public MultiDataCollection<ActionInfo> Actions_StartBy { get; set; }

		public MultiDataCollection<ActionInfo> Actions_OnStart { get; set; }

		public MultiDataCollection<ActionInfo> Actions_StopBy { get; set; }

		public MultiDataCollection<ActionInfo> Actions_OnStop { get; set; }

		public GSetConfigurationObject Resources { get; set; }

        public System.Collections.IEnumerable ActionGroups
        {
            get
            {
                // Sorting happens first; Distinct then compares ActionClassInfo objects by their
                // own equality, not by Name.
                return ClassInfos.OrderBy((ActionClassInfo ClassInfo) => ClassInfo.Name).Distinct();

            }
            // Assignments are ignored; the list only changes when EnumerateActionsData runs.
            set
            {

            }
        }

        public System.Collections.IEnumerable Actions
        {
            get
            {
                return ActionInfos.OrderBy((ActionInfo ActionInfo) => ActionInfo.PlainName);
            }
            set
            {

            }
        }

        public System.Collections.IEnumerable RecentlyUsedActions
        {
            get
            {
                return RecentlyUsedActionInfos;
            }
            set
            {

            }
        }

        internal ActionSettingsModel(Ellevia.Components.WPF.UndoRedoCommandList UndoRedoCommandList)
            : base(UndoRedoCommandList)
		{
			// All four collections share the model's undo list, so edits in any of them land in
			// one undo history.
			Actions_StartBy = new MultiDataCollection<ActionInfo>(UndoRedoCommandList);
			Actions_OnStart = new MultiDataCollection<ActionInfo>(UndoRedoCommandList);
			Actions_StopBy = new MultiDataCollection<ActionInfo>(UndoRedoCommandList);
			Actions_OnStop = new MultiDataCollection<ActionInfo>(UndoRedoCommandList);

			// Forwarding each collection's Changed to Change lets a listener on this model's
			// Changed event see edits to any of the four lists.
			Actions_StartBy.Changed += (object s, EventArgs e) => { Change(); };
			Actions_OnStart.Changed += (object s, EventArgs e) => { Change(); };
			Actions_StopBy.Changed += (object s, EventArgs e) => { Change(); };
			Actions_OnStop.Changed += (object s, EventArgs e) => { Change(); };
		}

		public void Initialize(GSetConfigurationObject ResourceObject)
        {
            // Resources must be set before enumeration because each ActionInfo built there
            // receives it.
            Resources = ResourceObject;

            EnumerateActionsData();
        }

        void EnumerateActionsData()
        {
            if (ActionEnumeration != null)
            {
                ActionEnumeration.Enumerate();
            }

            // Both lists are cleared and rebuilt on every call, so a second Initialize replaces
            // classes and actions rather than duplicating them.
            ClassInfos.Clear();
            foreach (TElleviaActionClassInfo Info in ActionEnumeration.ActionClasses)
            {
                ActionClassInfo ClassInfo = new ActionClassInfo(Info);
                ClassInfos.Add(ClassInfo);
            }

            ActionInfos.Clear();
            foreach (TElleviaActionInfo Info in ActionEnumeration.Actions)
            {
                ActionInfo ActionInfo = new ActionInfo(Info, Resources);
                ActionInfo.Resources = Resources;
                // Links the action to its class by matching ActionClass; Find yields null when no
                // enumerated class matches.
                ActionInfo.ActionClassInfo = ClassInfos.Find((ActionClassInfo x) => x.ActionClass == Info.ActionClass);
                ActionInfos.Add(ActionInfo);
            }

            // Takes at most the first ten enumerated actions. Calling Initialize again appends
            // up to ten more, since this list is never cleared.
            for (int i = 0; i < 10 && i < ActionInfos.Count; i++)
            {
                RecentlyUsedActionInfos.Add(ActionInfos[i]);
            }
        }

        /// <summary>
        /// Each list in the result is the matching collection's items for the same EventIndex.
        /// </summary>
        public override ActionSettingsData GetEventSettings(int EventIndex)
        {
            return new ActionSettingsData()
            {
                StartBy = Actions_StartBy.GetEventSettings(EventIndex), StopBy = Actions_StopBy.GetEventSettings(EventIndex), OnStart = Actions_OnStart.GetEventSettings(EventIndex), OnStop = Actions_OnStop.GetEventSettings(EventIndex)
            };
        }
    }

}
