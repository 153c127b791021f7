using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using Ellevia.Components.WPF.Behaviors;
using Ellevia.GSharedUtilitiesNET;
using EventWizard.Models;

namespace EventWizard
{
  /// <summary>
  /// The event wizard (its pages in EventWizardMain.xaml) over one EventWizardModel. The host hands
  /// in its setup's objects manager and the command that closes the wizard.
  /// </summary>
  public partial class EventWizardMain : UserControl
  {
    private readonly EventWizardModel _Model = new EventWizardModel();

    public EventWizardMain()
    {
      InitializeComponent();

      // Part 013's drag trigger hands the chosen items of each source list to the AppendListBox
      // drop targets as "ItemList" (the action list drags its own).
      foreach (var Source in new[] { AvailableDigitalOutputs, AvailableRecordChannels, AvailableAlarmChannels })
        new StartDragEventTrigger { EventName = "MouseMove", Items = Source.SelectedItems, DragSender = Source }.Attach(Source);
    }

    /// <summary>
    /// Hands the wizard its setup; the pages bind to the model from then on, when the setup's
    /// lists (Resources) are there.
    /// </summary>
    public void SetManagerObject(IGCoreObjectsManager manager)
    {
      _Model.SetManagerObject(manager);
      DataContext = _Model;
    }

    public ICommand CancelCommand
    {
      get { return _Model.CancelCommand; }
      set { _Model.CancelCommand = value; }
    }

    /// <summary>
    /// The alarm priorities to choose from (1 highest to 10 lowest).
    /// </summary>
    public IList AlarmPriorities { get; } = Enumerable.Range(1, 10).Select(i => new AlarmPriority { Value = i, Text = i.ToString() }).ToList();

    /// <summary>
    /// The export's columns, by the field index EventWizardExport.GetFieldData reads.
    /// </summary>
    public IList ExportColumns { get; } = new[]
    {
      "No.", "Name", "Description", "Group", "Run time", "Ring buffer", "Archive depth", "Retrigger", "Persistent",
      "Prehistory", "Link prehistory", "Backup to", "Backup subfolder", "Store to database", "Store started",
      "Store stopped", "Store retriggered", "Store additional data", "Send started", "Send stopped",
      "Send retriggered", "Send additional data", "Stop on leaving time range", "Time ranges", "Started by",
      "On start", "Stopped by", "On stop", "Run time mode", "Recording run time", "Recording channels",
      "Alarm", "Alarm name", "Alarm message", "Alarm priority", "Default alarm scene", "Alarm scene",
      "Alarm channels"
    }.Select((Name, Index) => new EventWizardExport.ExportColumn { Name = Name, Index = Index }).ToList();
  }
}
