/*
 * Turns a sequence of wizard events into a DevExpress grid for export. CreateExportGrid makes one
 * DataTable column per requested ExportColumn and asks GetFieldData for each cell, using the
 * column's Index to pick the field. Plain values go straight into the cell. Non-empty lists of
 * actions, time ranges, record channels or alarm media channels are held back and spread one item
 * per row, so each event takes as many rows as its longest list. The static delegates format list
 * items and yes/no values as localized text. Resources must be set before fields 5, 6 and 11 are
 * read, because those fields look up ring buffers and backup destinations in it.
 */
#pragma warning disable CA1305

using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Ellevia.Components.WPF;
using Ellevia.Components.WPF.Export;
using GGridControl = DevExpress.XtraGrid.GridControl;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid.Views.Base;
using Ellevia.GSharedUtilitiesNET;
using TimeRange = Ellevia.GSharedUtilitiesNET.TimeRange;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace EventWizard.Models
{
  internal partial class EventWizardExport : Export
  {
    /// <summary>
    /// Name becomes the DataTable column caption, and Index picks the field in GetFieldData, so a
    /// column's place in the list and its Index are separate.
    /// </summary>
    internal class ExportColumn
    {
      public string Name { get; set; }
      public int Index { get; set; }
    }

    /// <summary>
    /// Copies the source into a List&lt;T&gt;; the shared interface lets lists with different
    /// element types sit in one dictionary and be read by count and index.
    /// </summary>
    protected class ReadOnlyListWrapper<T> : List<T>, IReadOnlyListWrapper
    {
      public ReadOnlyListWrapper(IEnumerable<T> ReferenceList) : base(ReferenceList)
      {
      }
    }

    protected delegate string BoolToStringDelegate(bool Value);
    protected delegate string TimeRangeToStringDelegate(TimeRange Value);
    protected delegate string ActionParameterToStringDelegate(ElleviaActionsDlgsWPF.Data.ParameterInfo Value);
    protected delegate string ActionParameterListToStringDelegate(IReadOnlyList<ElleviaActionsDlgsWPF.Data.ParameterInfo> Value);
    protected delegate string ActionToStringDelegate(ElleviaActionsDlgsWPF.Data.ActionInfo Value);
    protected delegate string RecordChannelToStringDelegate(RecordChannel Value);
    protected delegate string AlarmMediaChannelToStringDelegate(AlarmMediaChannel Value, bool RecordChannel);

    private static BoolToStringDelegate _BoolToString = (bool Value) => Value ? StringTables.GetString("str_Ewd_Exp_yes") : StringTables.GetString("str_Ewd_Exp_no");
    /// <summary>
    /// A range with a null or empty name is shown as the localized rest-of-time text.
    /// </summary>
    private static TimeRangeToStringDelegate _TimeRangeToString = (TimeRange TimeRange) => string.IsNullOrEmpty(TimeRange.Name) ? StringTables.GetString("str_Ewd_Tri_rest_of_time") : TimeRange.Name;
    private static ActionParameterToStringDelegate _ActionParameterToString = (ElleviaActionsDlgsWPF.Data.ParameterInfo Parameter) => $"{Parameter.Name}: {Parameter.ParameterValue}";
    /// <summary>
    /// Joins the parameters in order as "{ Name: Value, Name: Value }"; for example, parameters A=1
    /// and B=2 give "{ A: 1, B: 2 }", and an empty list gives an empty string.
    /// </summary>
    private static ActionParameterListToStringDelegate ActionParameterListToString = (IReadOnlyList<ElleviaActionsDlgsWPF.Data.ParameterInfo> Parameters) =>
    {
      if (Parameters.Count > 0)
      {
        string Result = _ActionParameterToString(Parameters[0]);
        for (int Index = 1; Index < Parameters.Count; Index++)
        {
          Result = $"{Result}, {_ActionParameterToString(Parameters[Index])}";
        }
        return $"{{ {Result} }}";
      }
      return string.Empty;
    };

    /// <summary>
    /// An action with parameters is shown as "Name: { ... }", and one without parameters as its
    /// bare name.
    /// </summary>
    private static ActionToStringDelegate _ActionToString = (ElleviaActionsDlgsWPF.Data.ActionInfo Action) => Action.ActionParameters.Count > 0 ? $"{Action.Name}: {ActionParameterListToString(Action.ActionParameters)}" : Action.Name;
    /// <summary>
    /// Shows the channel name, then the video profile, fps, audio flag and audio profile in braces;
    /// a missing profile is shown as "-".
    /// </summary>
    private static RecordChannelToStringDelegate _RecordChannelToString = (RecordChannel Channel) => $"{Channel.Name} : {{ {StringTables.GetString("str_Ewd_Rec_SettingsVideoProfile")}: {(Channel.CurrentSelectedVideoProfile != null ? Channel.CurrentSelectedVideoProfile.Name : "-")}, {StringTables.GetString("str_Ewd_Rec_SettingsFps")}: {Channel.Fps}, {StringTables.GetString("str_Ewd_Rec_SettingsRecordAudio")}: {_BoolToString(Channel.RecordAudio)}, {StringTables.GetString("str_Ewd_Rec_SettingsAudioProfile")}: {(Channel.CurrentSelectedAudioProfile != null ? Channel.CurrentSelectedAudioProfile.Name : "-")} }}";
    private static AlarmMediaChannelToStringDelegate _AlarmMediaChannelToString = (AlarmMediaChannel Channel, bool RecordMediaChannel) =>
    {
      // PlayMode stays empty if the mode matches none of the four cases below.
      string PlayMode = "";
      switch (Channel.PlayMode)
      {
        case ElleviaAlarmPlayMode.apmLiveReplay:
        {
          PlayMode = StringTables.GetString("str_Ewd_Amc_live_replay");
          break;
        }

        case ElleviaAlarmPlayMode.apmReplayEventPictures:
        {
          PlayMode = StringTables.GetString("str_Ewd_Amc_replay_event_pictures");
          break;
        }

        case ElleviaAlarmPlayMode.apmShowFirstAlarmPictureOnly:
        {
          PlayMode = StringTables.GetString("str_Ewd_Amc_show_first_alarm_picture_only");
          break;
        }

        case ElleviaAlarmPlayMode.apmContinuousEventReplayInALoop:
        {
          PlayMode = StringTables.GetString("str_Ewd_Amc_continuous_event_replay_in_a_loop");
          break;
        }
      }

      // The play mode is shown only when the channel is also recorded, and the prehistory flag
      // only when it is recorded and not in live replay; otherwise each shows "-".
      return $"{Channel.Name} : {{ {StringTables.GetString("str_Ewd_Amc_play_audio")}: {_BoolToString(Channel.PlayAudio)}, {StringTables.GetString("str_Ewd_Amc_play_mode")}: {(RecordMediaChannel ? PlayMode : "-")}, {StringTables.GetString("str_Ewd_Amc_include_prehistory")}: {(RecordMediaChannel && Channel.PlayMode != ElleviaAlarmPlayMode.apmLiveReplay ? _BoolToString(Channel.IncludePreHistory) : "-")} }}";
    };
    
    protected SerialEventEnumerable _SerialEventsEnumerable;
    /// <summary>
    /// Written into cells whose field has no value and into list columns whose list is empty.
    /// </summary>
    private const string _EmptyField = "-";

    public EventWizardExport(SerialEventEnumerable SerialEventsEnumerable)
    {
      _SerialEventsEnumerable = SerialEventsEnumerable;
    }

    internal GSetConfigurationObject Resources { get; set; }

    /// <summary>
    /// Each event yields one main row plus continuation rows for list items after the first;
    /// example: three start-by actions and one time range give three rows for that event.
    /// </summary>
    internal GGridControl CreateExportGrid(IReadOnlyList<ExportColumn> ExportColumns)
    {
      GGridControl GridControl = new GGridControl();
      DevExpress.XtraGrid.Views.Grid.GridView GridView = new DevExpress.XtraGrid.Views.Grid.GridView();

      DataTable DataTable = new DataTable();
      foreach (ExportColumn ExportColumn in ExportColumns)
      {
         DataTable.Columns.Add(ExportColumn.Name);
      }
       
      foreach (EventData Data in _SerialEventsEnumerable)
      {
        DataRow DataRow = DataTable.NewRow();
        // The row is added first because it takes the plain cells and, in the spreading pass
        // below, the first item of each list.
        DataTable.Rows.Add(DataRow);
        // Built per event, this holds only the non-empty list columns, keyed by the same
        // ExportColumn instances as ExportColumns.
        Dictionary<ExportColumn, IReadOnlyListWrapper> ListColumns = new Dictionary<ExportColumn, IReadOnlyListWrapper>();

        for (int Column = 0; Column < ExportColumns.Count; Column++)
        {
          // Column is the grid position, while ExportColumns[Column].Index chooses which event
          // field fills it.
          object FieldData = GetFieldData(ExportColumns[Column].Index, Data);

          if (FieldData is IReadOnlyList<ElleviaActionsDlgsWPF.Data.ActionInfo>)
          {
            if ((FieldData as IReadOnlyList<ElleviaActionsDlgsWPF.Data.ActionInfo>).Count > 0)
            {
                ListColumns.Add(ExportColumns[Column], new ReadOnlyListWrapper<ElleviaActionsDlgsWPF.Data.ActionInfo>(FieldData as IReadOnlyCollection<ElleviaActionsDlgsWPF.Data.ActionInfo>));
            }
            else
            {
                DataRow[Column] = _EmptyField;
            }
          }
          else if (FieldData is IReadOnlyList<TimeRange>)
          {
            if ((FieldData as IReadOnlyList<TimeRange>).Count > 0)
            {
                ListColumns.Add(ExportColumns[Column], new ReadOnlyListWrapper<TimeRange>(FieldData as IReadOnlyCollection<TimeRange>));
            }
            else
            {
                DataRow[Column] = _EmptyField;
            }
          }
          else if (FieldData is IReadOnlyList<RecordChannel>)
          {
            if ((FieldData as IReadOnlyList<RecordChannel>).Count > 0)
            {
                ListColumns.Add(ExportColumns[Column], new ReadOnlyListWrapper<RecordChannel>(FieldData as IReadOnlyCollection<RecordChannel>));
            }
            else
            {
                DataRow[Column] = _EmptyField;
            }
          }
          else if (FieldData is IReadOnlyList<AlarmMediaChannel>)
          {
            if ((FieldData as IReadOnlyList<AlarmMediaChannel>).Count > 0)
            {
                ListColumns.Add(ExportColumns[Column], new ReadOnlyListWrapper<AlarmMediaChannel>(FieldData as IReadOnlyCollection<AlarmMediaChannel>));
            }
            else
            {
                DataRow[Column] = _EmptyField;
            }
          }
          else
          {
            // Any other value, including null from an unknown field index, is stored in the cell
            // as it is.
            DataRow[Column] = FieldData;
          }
        }

        // The longest list sets the row count; with no non-empty lists it is 0, and the loop below
        // adds nothing.
        int RowCount = ListColumns.Count > 0 ? ListColumns.Max(V => V.Value.Count) : 0;

        for (int Index = 0; Index < RowCount; Index++)
        {
          DataRow NewDataRow = null;
          // Index 0 reuses the event's main row, so the first item of each list sits beside the
          // event's plain values.
          if (Index == 0)
            NewDataRow = DataRow;
          else
          {
            // Continuation rows carry only list items; every other cell in them is set to null.
            NewDataRow = DataTable.NewRow();
            for (int Column = 0; Column < ExportColumns.Count; Column++)
            {
               NewDataRow[Column] = null;
            }
            DataTable.Rows.Add(NewDataRow);
          }
          
          foreach (KeyValuePair<ExportColumn, IReadOnlyListWrapper> ListColumn in ListColumns)
          {
            // Finds the grid position of this list's column; ExportColumn does not override
            // equality, so the match is by instance.
            int Column = 0;
            for (; Column < ExportColumns.Count && ExportColumns[Column] != ListColumn.Key; Column++)
            {
            }

            // A list shorter than RowCount leaves its column empty in the remaining rows.
            if (Index < ListColumn.Value.Count)
            {
              if (ListColumn.Value is ReadOnlyListWrapper<ElleviaActionsDlgsWPF.Data.ActionInfo>)
                NewDataRow[Column] = _ActionToString((ListColumn.Value[Index] as ElleviaActionsDlgsWPF.Data.ActionInfo));
              else if (ListColumn.Value is IReadOnlyList<TimeRange>)
                NewDataRow[Column] = _TimeRangeToString((ListColumn.Value[Index] as TimeRange));
              else if (ListColumn.Value is IReadOnlyList<RecordChannel>)
                NewDataRow[Column] = _RecordChannelToString(ListColumn.Value[Index] as RecordChannel);
              else if (ListColumn.Value is IReadOnlyList<AlarmMediaChannel>)
                NewDataRow[Column] = _AlarmMediaChannelToString((ListColumn.Value[Index] as AlarmMediaChannel), Data.RecordingSettings.RecordChannels.Any(x => x.MediaChannel.MediaChannel == (ListColumn.Value[Index] as AlarmMediaChannel).MediaChannel.MediaChannel));
            }
            else
            {
              NewDataRow[Column] = null;
            }
          }
        }
      }

      // The grid is not placed on a form here, so it is given its own BindingContext;
      // ForceInitialize then sets up the main view so its columns can be populated.
      GridControl.BindingContext = new BindingContext();
      GridControl.DataSource = DataTable;
      GridControl.ForceInitialize();

      GridView = GridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;
      GridView.PopulateColumns();
      // Automatic widths are turned off so BestFitColumns can size each column to its content in
      // the exported output.
      GridView.OptionsPrint.AutoWidth = false;
      GridView.OptionsView.ColumnAutoWidth = false;
      GridView.BestFitColumns();
      GridControl.MainView = GridView;

      return GridControl;
    }

    /// <summary>
    /// Maps field numbers 0 to 37 to cell values. Unknown numbers, an unmatched ring buffer mode
    /// and an unmatched run-time override mode all end in null.
    /// </summary>
    protected object GetFieldData(int Column, EventData Data)
    {
      switch (Column)
      {
        case 0:
        {
          // Zero-based event index shown as a one-based number.
          return (Data.Index + 1);
        }
        case 1:
        {
          return Data.EventSettings.Name;
        }
        case 2:
        {
          return Data.EventSettings.Description ?? _EmptyField;
        }
        case 3:
        {
          return Data.EventSettings.Group ?? _EmptyField;
        }
        case 4:
        {
          // The stored run time is divided by 1000 and given an "s" suffix; for example, 30000 is
          // shown as "30s".
          return Data.EventSettings.Settings.EventRunTimeActive ? $"{Data.EventSettings.Settings.EventRunTime / 1000}s" : _EmptyField;
        }
        case 5:
        {
          // The ring buffer is matched on its Index; if none matches, the pool is shown as "-".
          RingBufferClassic RBC = Resources.RingBuffer.FirstOrDefault(x => x.Index == Data.EventSettings.Settings.RingBuffer);
          return RBC != null ? RBC.PoolName : _EmptyField;
        }
        case 6:
        {
          RingBufferClassic RBC = Resources.RingBuffer.FirstOrDefault(x => x.Index == Data.EventSettings.Settings.RingBuffer);
          // FLTM buffers show their one-based archive level, and classic buffers show the first
          // archive level's depth; for example, 1570 minutes gives 1 day (1570/1440), 2 hours
          // (130/60) and 10 minutes (1570%60). No buffer or another mode breaks out and returns
          // null.
          switch (RBC?.Mode)
          {
            case ElleviaRingBufferMode.gbmFLTM:
            {
              return $"{StringTables.GetString("str_Ewd_Sum_archive_level")} {(RBC.Index + 1)}";
            }

            case ElleviaRingBufferMode.gbmClassic:
            {
              return string.Format(StringTables.GetString("str_Ewd_Est_days_hours_minutes_format"), RBC.ArchiveLevelClassic[0].DepthInMinutes / 1440, (RBC.ArchiveLevelClassic[0].DepthInMinutes % 1440) / 60, RBC.ArchiveLevelClassic[0].DepthInMinutes % 60);
            }
          }

          break;
        }
        case 7:
        {
          switch (Data.EventSettings.Settings.RetriggerMode)
          {
            case ElleviaEventRetriggerMode.ertmIgnore:
              return StringTables.GetString("str_Ewd_Est_ignore_action");
            case ElleviaEventRetriggerMode.ertmStartNewInstance:
              return StringTables.GetString("str_Ewd_Est_start_new_instance");
            case ElleviaEventRetriggerMode.ertmRetriggerInstance:
              return StringTables.GetString("str_Ewd_Est_retrigger");
            case ElleviaEventRetriggerMode.ertmOrderDependent:
              return StringTables.GetString("str_Ewd_Est_order_dependent");
            default:
              return _EmptyField;
          }
        }
        case 8:
        {
          return Data.EventSettings.Settings.PersistentEvent ? StringTables.GetString("str_Ewd_Sum_persistent") : StringTables.GetString("str_Ewd_Est_not_persistent");
        }
        case 9:
        {
          // Prehistory applies only to events stored in the database; it is converted from the
          // stored value by dividing by 1000.
          return Data.EventSettings.Settings.DontStoreEventToDatabase ? _EmptyField : $"{Data.EventSettings.Settings.EventPrehistory / 1000}s";
        }
        case 10:
        {
          return Data.EventSettings.Settings.DontStoreEventToDatabase ? _EmptyField : _BoolToString(Data.EventSettings.Settings.LinkEventPrehistory);
        }
        case 11:
        {
          // Guid.Empty means no backup destination, and a GUID that matches no destination is also
          // shown as "-".
          return Data.EventSettings.Settings.OnStopBackupTo != Guid.Empty ? Resources.AutoBackupDestinations.FirstOrDefault(x => x.RegNode == Data.EventSettings.Settings.OnStopBackupTo)?.PathName ?? _EmptyField : _EmptyField;
        }
        case 12:
        {
          return Data.EventSettings.BackupToSubFolder ?? _EmptyField;
        }
        case 13:
        {
          // The database flag is stored negated; the four store notifications below read yes only
          // when the event is stored at all.
          return _BoolToString(!Data.EventSettings.Settings.DontStoreEventToDatabase);
        }
        case 14:
        {
          return _BoolToString(!Data.EventSettings.Settings.DontStoreEventToDatabase && Data.EventSettings.Settings.StoreEventStartedNotification);
        }
        case 15:
        {
          return _BoolToString(!Data.EventSettings.Settings.DontStoreEventToDatabase && Data.EventSettings.Settings.StoreEventStoppedNotification);
        }
        case 16:
        {
          return _BoolToString(!Data.EventSettings.Settings.DontStoreEventToDatabase && Data.EventSettings.Settings.StoreEventRetriggeredNotification);
        }
        case 17:
        {
          return _BoolToString(!Data.EventSettings.Settings.DontStoreEventToDatabase && Data.EventSettings.Settings.StoreEventAdditionalDataNotification);
        }
        case 18:
        {
          return _BoolToString(Data.EventSettings.Settings.SendEventStartedNotification);
        }
        case 19:
        {
          return _BoolToString(Data.EventSettings.Settings.SendEventStoppedNotification);
        }
        case 20:
        {
          return _BoolToString(Data.EventSettings.Settings.SendEventRetriggeredNotification);
        }
        case 21:
        {
          return _BoolToString(Data.EventSettings.Settings.SendEventAdditionalDataNotification);
        }
        case 22:
        {
          return _BoolToString(Data.EventSettings.StopOnLeaveActiveTimeRange);
        }
        case 23:
        {
          // List-valued fields (23 to 27, 30 and 37) are returned as lists so that
          // CreateExportGrid can spread them over rows.
          return Data.EventSettings.TimeRanges;
          }
        case 24:
        {
          return Data.ActionSettings.StartBy;
          }
        case 25:
        {
          return Data.ActionSettings.OnStart;
          }
        case 26:
        {
          return Data.ActionSettings.StopBy;
          }
        case 27:
        {
          return Data.ActionSettings.OnStop;
          }
        case 28:
        {
          // Any other override mode breaks out and returns null.
          switch (Data.RecordingSettings.OverrideEventRunTime)
          {
            case ElleviaOverrideEventRunTime.eortDisableRunTime:
              return StringTables.GetString("str_Ewd_Sum_disable_run_time");
            case ElleviaOverrideEventRunTime.eortDontChange:
              return StringTables.GetString("str_Ewd_Sum_dont_change");
            case ElleviaOverrideEventRunTime.eortOverrideRunTime:
              return StringTables.GetString("str_Ewd_Sum_override_run_time");
          }

          break;
        }
        case 29:
        {
          // Unlike fields 4 and 9, this run time is shown without dividing by 1000.
          return Data.RecordingSettings.OverrideEventRunTime == ElleviaOverrideEventRunTime.eortOverrideRunTime ? $"{Data.RecordingSettings.EventRunTime}s" : _EmptyField;
        }
        case 30:
        {
          return Data.RecordingSettings.RecordChannels;
        }
        case 31:
        {
          return _BoolToString(Data.AlarmSettings.Active);
        }
        case 32:
        {
          return Data.AlarmSettings.Name;
        }
        case 33:
        {
          return Data.AlarmSettings.Message;
        }
        case 34:
        {
          return Data.AlarmSettings.Priority.Text;
        }
        case 35:
        {
          return _BoolToString(Data.AlarmSettings.DefaultAlarmScene);
        }
        case 36:
        {
          // A custom scene is shown only when the default alarm scene is not used.
          return Data.AlarmSettings.DefaultAlarmScene ? _EmptyField : Data.AlarmSettings.AlarmScene;
        }
        case 37:
        {
          return Data.AlarmSettings.MediaChannels;
        }
      }

      return null;
    }
  }
}
