/*
 * Keeps the action assignments edited in the event wizard in four undo-aware collections, one each
 * for start triggers, on-start actions, stop triggers and on-stop actions. It also keeps a catalog
 * of the actions that can be assigned, built from the registration enumeration. An edit in any of
 * the four collections is forwarded to Change, so listeners of the model's Changed event hear
 * about every phase. The catalog lists stay empty until Initialize stores Resources and runs the
 * enumeration. GetEventSettings reads back one event's assignments from all four collections.
 */
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using ElleviaActionsDlgsWPF.Data;
using ALVEZO.Ellevia.PLC;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace EventWizard.Models
{
  public class ActionSettingsModel : EventWizardModelBase<ActionSettingsData>
  {
    /// <summary>
    /// EnumerateActionsData calls Enumerate on this object and then reads its ActionClasses and
    /// Actions lists.
    /// </summary>
    private TElleviaActionsRegistration ActionEnumeration;
    private List<ActionClassInfo> ClassInfos;
    private List<ActionInfo> ActionInfos;
    private List<ActionInfo> RecentlyUsedActionInfos;

    /// <summary>
    /// All four collections are given the same undo/redo list as the model, so edits to any phase
    /// land in one shared history.
    /// </summary>
    public MultiDataCollection<ActionInfo> Actions_StartBy { get; set; }
    public MultiDataCollection<ActionInfo> Actions_OnStart { get; set; }
    public MultiDataCollection<ActionInfo> Actions_StopBy { get; set; }
    public MultiDataCollection<ActionInfo> Actions_OnStop { get; set; }

    public GSetConfigurationObject Resources { get; set; }

    public IEnumerable ActionGroups
    {
      get
      {
        // Distinct runs after sorting, so each first occurrence is kept and the result stays
        // ordered by Name.
        return ClassInfos.OrderBy((ActionClassInfo ClassInfo) => ClassInfo.Name).Distinct();
      }

      set
      {
      }
    }

    public IEnumerable Actions
    {
      get
      {
        // OrderBy is a stable sort, so actions with the same PlainName keep their enumeration
        // order.
        return ActionInfos.OrderBy((ActionInfo ActionInfo) => ActionInfo.PlainName);
      }

      set
      {
      }
    }

    public IEnumerable RecentlyUsedActions
    {
      get
      {
        // Holds at most the first ten enumerated actions, in enumeration order, not sorted.
        return RecentlyUsedActionInfos;
      }

      set
      {
      }
    }

    internal ActionSettingsModel(UndoRedoCommandList UndoRedoCommandList) : base(UndoRedoCommandList)
    {
      ActionEnumeration = new TElleviaActionsRegistration();
      ClassInfos = new List<ActionClassInfo>();
      ActionInfos = new List<ActionInfo>();
      RecentlyUsedActionInfos = new List<ActionInfo>();
      Actions_StartBy = new MultiDataCollection<ActionInfo>(UndoRedoCommandList);
      Actions_OnStart = new MultiDataCollection<ActionInfo>(UndoRedoCommandList);
      Actions_StopBy = new MultiDataCollection<ActionInfo>(UndoRedoCommandList);
      Actions_OnStop = new MultiDataCollection<ActionInfo>(UndoRedoCommandList);
      // Without these forwarders, edits inside the collections would not raise the model's own
      // Changed event.
      Actions_StartBy.Changed += (object s, EventArgs e) => Change();
      Actions_OnStart.Changed += (object s, EventArgs e) => Change();
      Actions_StopBy.Changed += (object s, EventArgs e) => Change();
      Actions_OnStop.Changed += (object s, EventArgs e) => Change();
    }

    public void Initialize(GSetConfigurationObject ResourceObject)
    {
      // Resources must be set first, because each ActionInfo built during enumeration receives it
      // both in its constructor and as a property.
      Resources = ResourceObject;
      EnumerateActionsData();
    }

    private void EnumerateActionsData()
    {
      if (ActionEnumeration != null)
      {
        ActionEnumeration.Enumerate();
      }

      // Clearing first makes a repeated call rebuild the class and action lists instead of
      // appending to them.
      ClassInfos.Clear();
      foreach (TElleviaActionClassInfo Info in ActionEnumeration.ActionClasses)
      {
        ActionClassInfo ClassInfo = new ActionClassInfo(Info);
        ClassInfos.Add(ClassInfo);
      }

      ActionInfos.Clear();
      foreach (TElleviaActionInfo Info in ActionEnumeration.Actions)
      {
        // The class is matched on ActionClass, and Find gives null when no enumerated class has
        // that value.
        ActionInfo ActionInfo = new ActionInfo(Info, Resources)
        {
          Resources = Resources,
          ActionClassInfo = ClassInfos.Find(x => x.ActionClass == Info.ActionClass)
        };

        ActionInfos.Add(ActionInfo);
      }

      // Takes up to ten enumerated actions, fewer if fewer were enumerated. RecentlyUsedActionInfos
      // is never cleared, so each further call adds up to ten more entries.
      for (int Index = 0; Index < Math.Min(10, ActionInfos.Count); Index++)
      {
        RecentlyUsedActionInfos.Add(ActionInfos[Index]);
      }
    }

    /// <summary>
    /// Each phase collection returns its own data for the given event index, and this method packs
    /// the four results into a new ActionSettingsData.
    /// </summary>
    public override ActionSettingsData GetEventSettings(int EventIndex)
    {
      ActionSettingsData ActionSettings = new ActionSettingsData();
      ActionSettings.StartBy = Actions_StartBy.GetEventSettings(EventIndex);
      ActionSettings.StopBy = Actions_StopBy.GetEventSettings(EventIndex);
      ActionSettings.OnStart = Actions_OnStart.GetEventSettings(EventIndex);
      ActionSettings.OnStop = Actions_OnStop.GetEventSettings(EventIndex);
      return ActionSettings;
    }
  }
}
