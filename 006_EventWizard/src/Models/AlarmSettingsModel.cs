/*
 * Holds the editable alarm, time-range, advanced-storage and naming settings of the event wizard
 * as undo-aware, change-notifying models. Text settings that may differ per event of a serial
 * event (alarm name, alarm message, event name) derive from MultiStringBuilder: each resolves a
 * template into one string per event index, and checks it against the names in a
 * GSetConfigurationObject once Resources has been set. AlarmSettingsModel combines its name,
 * message and media-channel collection and turns them into one AlarmSettingsData per event through
 * GetEventSettings. Nested models (data distribution and its conditions) pass their
 * PropertyChanged events upward with dotted property paths, and most setters go through
 * SetPropertyUndoRedo so that edits land on the shared UndoRedoCommandList.
 */
using EventWizard.Controls;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using TimeRange = Ellevia.GSharedUtilitiesNET.TimeRange;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace EventWizard.Models
{
  using Ellevia.Components.WPF.Validators;
  using System.ComponentModel;
  using System.Windows.Input;

  /// <summary>
  /// Wraps one MediaChannelInfoStruct with the alarm playback options chosen for it. Name, Active,
  /// TCCam and Group are read straight from the wrapped channel, and equality is decided by that
  /// channel alone.
  /// </summary>
  internal class AlarmMediaChannel : NotifyPropertyChangedBaseUndoRedoWidthCommands, ICloneable
  {
    /// <summary>
    /// The <see cref="_UndoRedoCommandList"/>
    /// </summary>
    protected UndoRedoCommandList _UndoRedoCommandList;

    protected bool _IncludePreHistory;

    protected bool _PlayAudio;

    /// <summary>
    /// Starts as apmReplayEventPictures until a setter changes it.
    /// </summary>
    protected ALVEZO.Ellevia.Wrapper.DBI.ElleviaAlarmPlayMode _PlayMode = ALVEZO.Ellevia.Wrapper.DBI.ElleviaAlarmPlayMode.apmReplayEventPictures;

    /// <summary>
    /// The base is built with no list, and a private UndoRedoCommandList is attached afterwards, so
    /// edits to this channel's options are recorded on its own list rather than the wizard's shared
    /// one.
    /// </summary>
    public AlarmMediaChannel(MediaChannelInfoStruct MediaChannel) : base(null)
    {
      this.MediaChannel = MediaChannel;

      _UndoRedoCommandList = new UndoRedoCommandList();

      SetNewUndoRedoList(_UndoRedoCommandList);
    }

    /// <summary>
    /// The clone wraps the same MediaChannel and receives a fresh undo list from the constructor,
    /// so the copied option values are set through the clone's own setters and recorded only on
    /// that new list.
    /// </summary>
    public object Clone()
    {
      return new AlarmMediaChannel(MediaChannel)
      {
        IncludePreHistory = IncludePreHistory,
        PlayAudio = PlayAudio,
        PlayMode = PlayMode
      };
    }

    /// <summary>
    /// Can be replaced only from this class or subclasses; after construction the wrapped channel
    /// is fixed for outside code.
    /// </summary>
    public MediaChannelInfoStruct MediaChannel { get; protected set; }

    public bool IncludePreHistory
    {
      get
      {
        return _IncludePreHistory;
      }

      set
      {
        SetPropertyUndoRedo(ref _IncludePreHistory, value, nameof(IncludePreHistory));
      }
    }


    public bool PlayAudio
    {
      get
      {
        return _PlayAudio;
      }

      set
      {
        SetPropertyUndoRedo(ref _PlayAudio, value, nameof(PlayAudio));
      }
    }


    public ALVEZO.Ellevia.Wrapper.DBI.ElleviaAlarmPlayMode PlayMode
    {
      get
      {
        return _PlayMode;
      }

      set
      {
        SetPropertyUndoRedo(ref _PlayMode, value, nameof(PlayMode));
      }
    }


    public string Name
    {
      get
      {
        return MediaChannel.Name;
      }
    }

    public bool Active
    {
      get
      {
        return MediaChannel.Active;
      }
    }

    public bool TCCam
    {
      get
      {
        return MediaChannel.TCCam;
      }
    }

    public string Group
    {
      get
      {
        return MediaChannel.Group;
      }
    }

    /// <summary>
    /// Two wrappers compare equal whenever their MediaChannel values are equal, whatever their
    /// IncludePreHistory, PlayAudio or PlayMode settings.
    /// </summary>
    public override bool Equals(object other)
    {
      return other is AlarmMediaChannel && (other as AlarmMediaChannel).MediaChannel.Equals(MediaChannel);
    }


    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
  }

  /// <summary>
  /// The <see cref="AlarmMultiName"/> class represents the complete name part of the configuration template.
  /// There are two possibilities <see cref="MultiStringBuilder.Template"/>
  /// </summary>
  internal class AlarmMultiName : MultiStringBuilder
  {
    /// <summary>
    /// Supplies the event's own name, which is used in place of this template whenever Template is
    /// empty.
    /// </summary>
    private EventSettingsModel _EventSettings;
    /// <summary>
    /// Configuration whose Alarms list drives the uniqueness check; until it is set, every name
    /// counts as unique.
    /// </summary>
    private GSetConfigurationObject _Resources;

    /// <summary>
    /// The serial settings go to the base builder, which uses them for the event count and the
    /// serial flag.
    /// </summary>
    public AlarmMultiName(SerialEventModel SerialEventSettings, EventSettingsModel EventSettings) : base(SerialEventSettings)
    {
      _EventSettings = EventSettings;
    }

    public AlarmMultiName(AlarmMultiName Other) : base(Other)
    {
      _EventSettings = Other._EventSettings;
      // Assigned through the property, so the copy raises a Valid notification as soon as its
      // resources are set.
      Resources = Other.Resources;
    }

    public override object Clone()
    {
      return new AlarmMultiName(this);
    }

    /// <summary>
    /// The <see cref="IsAlarmNameUnique(string)"/>
    /// </summary>
    /// <param name="AlarmName">The <see cref="string"/></param>
    /// <returns>The <see cref="bool"/></returns>
    protected bool IsAlarmNameUnique(string AlarmName)
    {
      // Matching is case-insensitive under the current culture, so "Door" clashes with an existing
      // "door"; a null Resources means there is nothing to clash with.
      if (Resources != null)
      {
        return !Resources.Alarms.Any(x => string.Compare(x.Name, AlarmName, StringComparison.CurrentCultureIgnoreCase) == 0);
      }

      return true;
    }

    /// <summary>
    /// The <see cref="ToString"/>
    /// </summary>
    /// <returns>The <see cref="string"/></returns>
    public override string ToString()
    {
      // Joins the per-event names into one braced list. With three events named A, B and C the
      // result is "{A, B, C}", and with zero events it is "{}".
      string resultPart = string.Empty;

      for (int idx = 0; idx < SerialEventSettings.NumberOfEvents; idx++)
      {
        // Unlike GetEventSettings, a non-empty template always goes through the base builder here,
        // even when the event is not serial.
        string resultTemp = string.IsNullOrEmpty(Template) ? _EventSettings.Name.GetEventSettings(idx) : base.GetEventSettings(idx);

        // While nothing has been collected, an empty per-event text leaves resultPart empty, so no
        // leading ", " appears for it.
        if (string.IsNullOrEmpty(resultPart))
        {
          resultPart = resultTemp;
        }
        else
        {
          resultPart = string.Format("{0}, {1}", resultPart, resultTemp);
        }
      }

      return "{" + resultPart + "}";
    }

    /// <summary>
    /// The <see cref="Valid"/>
    /// </summary>
    public override bool Valid
    {
      get
      {
        // Only the raw Template is checked, not the per-event names built from it; an empty
        // Template is checked as the empty string.
        return IsAlarmNameUnique(Template);
      }
    }

    /// <summary>
    /// The <see cref="Resources"/>
    /// </summary>
    public GSetConfigurationObject Resources
    {
      get
      {
        return _Resources;
      }

      set
      {
        _Resources = value;
        // Validity depends on the resources, so bound views are told to re-read Valid whenever
        // they are replaced.
        ExecuteNotifyChanged(GetPropertyName(() => Valid));
      }
    }

    /// <summary>
    /// The <see cref="GetEventSettings(int)"/>
    /// </summary>
    /// <param name="EventIndex">The <see cref="int"/></param>
    /// <returns>The <see cref="string"/></returns>
    public override string GetEventSettings(int EventIndex)
    {
      // An empty template falls back to the event's name for that index, so the alarm is named
      // after its event.
      if (string.IsNullOrEmpty(Template))
      {
        return _EventSettings.Name.GetEventSettings(EventIndex);
      }
      else
      {
        // For a single event the template is the name itself; only serial events expand it per
        // index through the base builder.
        return SerialEventSettings.IsSerialEvent ? base.GetEventSettings(EventIndex) : Template;
      }
    }

    public override string Error
    {
      get
      {
        return DataErrorInfo.GetErrorString(this);
      }
    }

    /// <summary>
    /// The this
    /// </summary>
    /// <param name="PropertyName">The <see cref="string"/></param>
    /// <returns>The <see cref="string"/></returns>
    public override string this[string PropertyName]
    {
      get
      {
        // The Template property gets its own uniqueness message; every other property is validated
        // by the shared DataErrorInfo helper.
        if (PropertyName == GetPropertyName(() => Template))
        {
          if (!IsAlarmNameUnique(Template))
          {
            return StringTables.GetString("str_Ewd_Ast_Alarmname_is_not_unique");
          }

          return null;
        }

        return DataErrorInfo.GetPropertyErrorString(PropertyName, this);
      }
    }
  }

  /// <summary>
  /// Alarm message text, built per event like the name, with an extra switch that decides whether
  /// the base validation applies.
  /// </summary>
  internal class AlarmMultiMessage : MultiStringBuilder
  {
    protected bool _DifferentItemsAllowed;

    public AlarmMultiMessage(SerialEventModel SerialEventSettings) : base(SerialEventSettings)
    {
    }

    public AlarmMultiMessage(AlarmMultiMessage Other) : base(Other)
    {
      _DifferentItemsAllowed = Other._DifferentItemsAllowed;
    }

    public override object Clone()
    {
      return new AlarmMultiMessage(this);
    }

    public bool DifferentItemsAllowed
    {
      get => _DifferentItemsAllowed;
      set
      {
        // Valid depends on this flag, so the Valid notification follows the undoable change.
        SetPropertyUndoRedo(ref _DifferentItemsAllowed, value, nameof(DifferentItemsAllowed));
        ExecuteNotifyChanged(GetPropertyName(() => Valid));
      }
    }

    public override bool Valid
    {
      get
      {
        // While different items are not allowed the message always counts as valid; only after the
        // switch is turned on does the base builder's validation decide.
        if (!DifferentItemsAllowed)
        {
          return true;
        }

        return base.Valid;
      }
    }

  }

  /// <summary>
  /// Plain snapshot of the alarm settings resolved for one event index, as produced by
  /// AlarmSettingsModel.GetEventSettings.
  /// </summary>
  internal class AlarmSettingsData
  {
    public bool Active { get; set; }
    public string Name { get; set; }
    public string Message { get; set; }
    public AlarmPriority Priority { get; set; }
    public bool DefaultAlarmScene { get; set; }
    public string AlarmScene { get; set; }
    public IReadOnlyList<AlarmMediaChannel> MediaChannels { get; set; }
  }

  /// <summary>
  /// The <see cref="AlarmSettingsModel"/> class represents the alarm settings.
  /// </summary>
  internal class AlarmSettingsModel : EventWizardModelBase<AlarmSettingsData>
  {
    /// <summary>
    /// The <see cref="_Name"/>
    /// </summary>
    protected AlarmMultiName _Name;

    protected bool _Active;

    protected AlarmPriority _AlarmPriority;

    /// <summary>
    /// The default scene is selected until a setter clears it.
    /// </summary>
    protected bool _DefaultAlarmScene = true;

    protected string _AlarmScene;

    protected AlarmMultiMessage _AlarmMessage;

    protected ICommand _AddAlarmMediaChannel;

    /// <summary>
    /// Initializes a new instance of the <see cref="AlarmSettingsModel"/> class.
    /// </summary>
    /// <param name="UndoRedoCommandList">The <see cref="UndoRedoCommandList"/></param>
    public AlarmSettingsModel(UndoRedoCommandList UndoRedoCommandList, SerialEventModel SerialEventSettings, EventSettingsModel EventSettings) : base(UndoRedoCommandList)
    {
      // The channel collection shares the wizard's undo list, and any change to it is reported
      // through Change.
      AlarmMediaChannels = new MultiDataCollection<AlarmMediaChannel>(UndoRedoCommandList);
      AlarmMediaChannels.Changed += (s, e) => { Change(); };


      _Name = new AlarmMultiName(SerialEventSettings, EventSettings);
      // A name change also changes Valid, because an active alarm is valid only when its name is.
      _Name.Changed += (s, e) =>
      {
        Change();
        ExecuteNotifyChanged(GetPropertyName(() => Valid));
      };

      _AlarmMessage = new AlarmMultiMessage(SerialEventSettings);
      _AlarmMessage.Changed += (s, e) => { Change(); };

      // When the event name changes, the alarm name may change too, since an empty alarm template
      // falls back to the event name, so listeners are told to re-read Name.
      EventSettings.PropertyChanged += (s, e) =>
      {
        if (e.PropertyName == GetPropertyName(() => EventSettings.Name))
        {
          ExecuteNotifyChanged(GetPropertyName(() => Name));
        }
      };
    }

    /// <summary>
    /// The <see cref="Name"/>
    /// </summary>
    public AlarmMultiName Name
    {
      get
      {
        return _Name;
      }

      set
      {
        // Replacing the whole name object can change the result of Valid, so that is notified
        // after the undoable set.
        SetPropertyUndoRedo(ref _Name, value, nameof(Name));
        ExecuteNotifyChanged(GetPropertyName(() => Valid));
      }
    }

    /// <summary>
    /// The <see cref="Active"/>
    /// </summary>
    public bool Active
    {
      get
      {
        return _Active;
      }

      set
      {
        SetPropertyUndoRedo(ref _Active, value, nameof(Active));
        ExecuteNotifyChanged(GetPropertyName(() => Valid));
      }
    }

    public AlarmPriority AlarmPriority
    {
      get
      {
        return _AlarmPriority;
      }

      set
      {
        // The first assignment, made while the field is still null, is stored without an undo
        // entry, so loading the initial priority cannot be undone; every later change is undoable.
        if (_AlarmPriority == null)
        {
          SetPropertyWithoutUndo(ref _AlarmPriority, value, nameof(AlarmPriority));
        }
        else
        {
          SetPropertyUndoRedo(ref _AlarmPriority, value, nameof(AlarmPriority));
        }
      }
    }

    public bool DefaultAlarmScene
    {
      get
      {
        return _DefaultAlarmScene;
      }

      set
      {
        SetPropertyUndoRedo(ref _DefaultAlarmScene, value, nameof(DefaultAlarmScene));
      }
    }

    public string AlarmScene
    {
      get
      {
        return _AlarmScene;
      }

      set
      {
        SetPropertyUndoRedo(ref _AlarmScene, value, nameof(AlarmScene));
      }
    }

    public AlarmMultiMessage AlarmMessage
    {
      get
      {
        return _AlarmMessage;
      }

      set
      {
        SetPropertyUndoRedo(ref _AlarmMessage, value, nameof(AlarmMessage));
      }
    }

    public MultiDataCollection<AlarmMediaChannel> AlarmMediaChannels { get; set; }

    public ICommand AddAlarmMediaChannel
    {
      get
      {
        // The command is created on first access and then reused. Executing it wraps the dropped
        // channel in a new MultiData holding that single item and appends it to
        // AlarmMediaChannels.
        _AddAlarmMediaChannel = _AddAlarmMediaChannel ?? new GLibNET.WPF.RelayCommand<AlarmMediaChannel>((o) =>
        {
          EventWizard.Controls.MultiData multiData = new EventWizard.Controls.MultiData();
          multiData.Add(o);
          AlarmMediaChannels.Add(multiData);
        },
          (o) =>
          {
            // The command is disabled while the collection is missing or no channel is given.
            return AlarmMediaChannels != null && o != null;
          }
      );

        return _AddAlarmMediaChannel;
      }
    }

    public bool Valid
    {
      get
      {
        // An inactive alarm never blocks the wizard; only an active alarm must have a valid name,
        // and the message's validity is not consulted here.
        if (!_Active)
        {
          return true;
        }

        return _Name.Valid;
      }
    }

    public GSetConfigurationObject Resources
    {
      // Write-only: the resources are passed to the name, where they drive the uniqueness check,
      // and give the channels to choose from.
      set
      {
        Name.Resources = value;
        // Reads value.MediaChannels, so the value given must not be null. Each assignment builds a
        // new wrapper per media channel, each with default options and its own undo list.
        AvailableMediaChannels = value.MediaChannels.Select(MediaChannel => new AlarmMediaChannel(MediaChannel)).ToList();
      }
    }

    /// <summary>
    /// The alarm channels to drop on the list: one per media channel of the setup.
    /// </summary>
    public IReadOnlyList<AlarmMediaChannel> AvailableMediaChannels { get; protected set; }

    /// <summary>
    /// Name, message and media channels are resolved for the given event index; active flag,
    /// priority and scene settings are the same for every event.
    /// </summary>
    public override AlarmSettingsData GetEventSettings(int EventIndex)
    {
      return new AlarmSettingsData()
      {
        Active = Active,
        Name = Name.GetEventSettings(EventIndex),
        Message = AlarmMessage.GetEventSettings(EventIndex),
        Priority = AlarmPriority,
        DefaultAlarmScene = DefaultAlarmScene,
        AlarmScene = AlarmScene,
        MediaChannels = AlarmMediaChannels.GetEventSettings(EventIndex)
      };
    }
  }

  /// <summary>
  /// The <see cref="TimeRangeSettingsModel"/> class represents the time range settings.
  /// </summary>
  internal class TimeRangeSettingsModel : NotifyPropertyChangedBaseUndoRedo
  {
    /// <summary>
    /// Both commands are created lazily on first access and reused after that.
    /// </summary>
    protected ICommand _AddTimeRange;

    protected ICommand _RemoveTimeRange;

    protected bool _StopOnLeave;

    protected bool _RestOfTime;

    /// <summary>
    /// The time ranges collection records adds and removes on the shared undo list.
    /// </summary>
    internal TimeRangeSettingsModel(UndoRedoCommandList UndoRedoCommandList) : base(UndoRedoCommandList)
    {
      TimeRanges = new UndoRedoObservableCollection<TimeRange>(UndoRedoCommandList);
    }

    public ICommand AddTimeRange
    {
      get
      {
        // Always executable; the parameter is added as given, so a null range would be added too.
        return _AddTimeRange ?? (_AddTimeRange = new GLibNET.WPF.RelayCommand<TimeRange>(Parameter => TimeRanges.Add(Parameter), Parameter => true));
      }
    }

    public ICommand RemoveTimeRange
    {
      get
      {
        // Always executable; removing a range that is not in the list leaves it unchanged.
        return _RemoveTimeRange ?? (_RemoveTimeRange = new GLibNET.WPF.RelayCommand<TimeRange>(Parameter => TimeRanges.Remove(Parameter), Parameter => true));
      }
    }

    public UndoRedoObservableCollection<TimeRange> TimeRanges { get; protected set; }

    public bool StopOnLeave
    {
      get
      {
        return _StopOnLeave;
      }

      set
      {
        SetPropertyUndoRedo(ref _StopOnLeave, value, nameof(StopOnLeave));
      }
    }

    public bool RestOfTime
    {
      get
      {
        return _RestOfTime;
      }

      set
      {
        SetPropertyUndoRedo(ref _RestOfTime, value, nameof(RestOfTime));
      }
    }
  }

  /// <summary>
  /// The <see cref="EventAdvanceSettingsModel"/> class represents the advance event settings.
  /// </summary>
  internal class EventAdvanceSettingsModel : NotifyPropertyChangedBaseUndoRedo
  {
    protected int _EventPreHistory;

    protected bool _LinkPrehistoryRangeToEvent;

    /// <summary>
    /// Starts as ertmRetriggerInstance until a setter changes it.
    /// </summary>
    protected ALVEZO.Ellevia.Wrapper.DBI.ElleviaEventRetriggerMode _RetriggerMode = ALVEZO.Ellevia.Wrapper.DBI.ElleviaEventRetriggerMode.ertmRetriggerInstance;

    protected long _ArchiveLevelIndex;

    protected RingBufferClassic _RingBuffer;

    protected bool _PersistentEvent;

    protected bool _StoreBackupExpanded;

    protected AutoBackupDestination _OnStopBackupTo;

    protected string _BackupSubFolder;

    /// <summary>
    /// The distribution settings share the wizard's undo list.
    /// </summary>
    internal EventAdvanceSettingsModel(UndoRedoCommandList UndoRedoCommandList) : base(UndoRedoCommandList)
    {
      DataDistributionSettings = new EventDataDistribution(UndoRedoCommandList);
      DataDistributionSettings.PropertyChanged += (s, e) =>
      {
        // Forwards nested changes as a dotted path. An OnStart change in StoreToDatabase arrives
        // here as "StoreToDatabase.OnStart" and is raised again as
        // "DataDistributionSettings.StoreToDatabase.OnStart".
        ExecuteNotifyChanged($"{GetPropertyName(() => DataDistributionSettings)}.{e.PropertyName}");
      };
    }

    public int EventPreHistory
    {
      get
      {
        return _EventPreHistory;
      }

      set
      {
        SetPropertyUndoRedo(ref _EventPreHistory, value, nameof(EventPreHistory));
      }
    }

    public bool LinkPrehistoryRangeToEvent
    {
      get
      {
        return _LinkPrehistoryRangeToEvent;
      }

      set
      {
        SetPropertyUndoRedo(ref _LinkPrehistoryRangeToEvent, value, nameof(LinkPrehistoryRangeToEvent));
      }
    }

    public ALVEZO.Ellevia.Wrapper.DBI.ElleviaEventRetriggerMode RetriggerMode
    {
      get
      {
        return _RetriggerMode;
      }

      set
      {
        SetPropertyUndoRedo(ref _RetriggerMode, value, nameof(RetriggerMode));
      }
    }

    public long ArchiveLevelIndex
    {
      get
      {
        return _ArchiveLevelIndex;
      }

      set
      {
        SetPropertyUndoRedo(ref _ArchiveLevelIndex, value, nameof(ArchiveLevelIndex));
      }
    }

    public RingBufferClassic RingBuffer
    {
      get
      {
        return _RingBuffer;
      }

      set
      {
        // As with AlarmPriority, the first assignment is stored without an undo entry and later
        // replacements are undoable.
        if (_RingBuffer == null)
        {
          SetPropertyWithoutUndo(ref _RingBuffer, value, nameof(RingBuffer));
        }
        else
        {
          SetPropertyUndoRedo(ref _RingBuffer, value, nameof(RingBuffer));
        }

        // The archive level index is reset whenever the buffer changes: 0 when the new buffer has
        // at least one archive level for its mode, -1 when there is no buffer, and unchanged when
        // the mode matches neither branch or has no levels.
        if (_RingBuffer != null)
        {
          // A Classic buffer is checked by its ArchiveLevelClassic list, while an FLTM buffer is
          // read through a cast to RingBufferFLTM for its ArchiveLevelFLTM list.
          if (_RingBuffer.Mode == ALVEZO.Ellevia.Wrapper.DBI.ElleviaRingBufferMode.gbmClassic && value.ArchiveLevelClassic.Count > 0)
          {
            // Written to the field directly, so the reset is not recorded as an undo step of its
            // own.
            _ArchiveLevelIndex = 0;
          }
          else if (_RingBuffer.Mode == ALVEZO.Ellevia.Wrapper.DBI.ElleviaRingBufferMode.gbmFLTM && (value as RingBufferFLTM).ArchiveLevelFLTM.Count > 0)
          {
            _ArchiveLevelIndex = 0;
          }
        }
        else
        {
          _ArchiveLevelIndex = -1;
        }

        // Raised because the index field was written directly, bypassing the setter's own
        // notification.
        ExecuteNotifyChanged(GetPropertyName(() => ArchiveLevelIndex));
      }
    }

    public bool PersistentEvent
    {
      get
      {
        return _PersistentEvent;
      }

      set
      {
        SetPropertyUndoRedo(ref _PersistentEvent, value, nameof(PersistentEvent));
      }
    }

    public bool StoreBackupExpanded
    {
      get { return _StoreBackupExpanded; }
      set
      {
        SetPropertyUndoRedo(ref _StoreBackupExpanded, value, nameof(StoreBackupExpanded));
      }
    }

    public AutoBackupDestination OnStopBackupTo
    {
      get
      {
        return _OnStopBackupTo;
      }

      set
      {
        SetPropertyUndoRedo(ref _OnStopBackupTo, value, nameof(OnStopBackupTo));
      }
    }

    public string BackupSubFolder
    {
      get
      {
        return _BackupSubFolder;
      }

      set
      {
        SetPropertyUndoRedo(ref _BackupSubFolder, value, nameof(BackupSubFolder));
      }
    }

    public EventDataDistribution DataDistributionSettings { get; protected set; }
  }

  /// <summary>
  /// Flags saying at which points of an event its data is passed on; OnStart and OnStop start true,
  /// OnRetrigger and OnAdditionalData start false.
  /// </summary>
  internal class EventDataDistributionContitions : NotifyPropertyChangedBaseUndoRedo
  {
    /// <summary>
    /// The <see cref="_OnStart"/>
    /// </summary>
    protected bool _OnStart = true;

    /// <summary>
    /// The <see cref="_OnStop"/>
    /// </summary>
    protected bool _OnStop = true;

    /// <summary>
    /// The <see cref="_OnRetrigger"/>
    /// </summary>
    protected bool _OnRetrigger;

    protected bool _OnAdditionalData;

    /// <summary>
    /// Initializes a new instance of the <see cref="EventDataDistributionContitions"/> class.
    /// </summary>
    /// <param name="UndoRedoCommandList">The <see cref="UndoRedoCommandList"/></param>
    public EventDataDistributionContitions(UndoRedoCommandList UndoRedoCommandList) : base(UndoRedoCommandList)
    { }

    /// <summary>
    /// The <see cref="OnStart"/>
    /// </summary>
    public bool OnStart
    {
      get
      {
        return _OnStart;
      }

      set
      {
        SetPropertyUndoRedo(ref _OnStart, value, nameof(OnStart));
      }
    }

    /// <summary>
    /// The <see cref="OnStop"/>
    /// </summary>
    public bool OnStop
    {
      get
      {
        return _OnStop;
      }

      set
      {
        SetPropertyUndoRedo(ref _OnStop, value, nameof(OnStop));
      }
    }

    /// <summary>
    /// The <see cref="OnRetrigger"/>
    /// </summary>
    public bool OnRetrigger
    {
      get
      {
        return _OnRetrigger;
      }

      set
      {
        SetPropertyUndoRedo(ref _OnRetrigger, value, nameof(OnRetrigger));
      }
    }

    public bool OnAdditionalData
    {
      get
      {
        return _OnAdditionalData;
      }

      set
      {
        SetPropertyUndoRedo(ref _OnAdditionalData, value, nameof(OnAdditionalData));
      }
    }
  }

  /// <summary>
  /// Two independent condition sets, one for storing to the database and one for sending to
  /// clients, together with their expander states. Both share the undo list passed in.
  /// </summary>
  internal class EventDataDistribution : NotifyPropertyChangedBaseUndoRedo
  {
    /// <summary>
    /// The <see cref="_StoreEventToDatabase"/>
    /// </summary>
    protected bool _StoreEventToDatabase = true;

    protected bool _StoreEventToDatabaseExpand;

    protected bool _SentToClientExpand;

    public EventDataDistribution(UndoRedoCommandList UndoRedoCommandList) : base(UndoRedoCommandList)
    {
      // Each child's changes are re-raised with its property name as a prefix, for example
      // "SendToClient.OnStop", so bindings to nested paths are refreshed.
      StoreToDatabase = new EventDataDistributionContitions(UndoRedoCommandList);
      StoreToDatabase.PropertyChanged += (s, e) =>
      {
        ExecuteNotifyChanged($"{GetPropertyName(() => StoreToDatabase)}.{e.PropertyName}");
      };

      SendToClient = new EventDataDistributionContitions(UndoRedoCommandList);
      SendToClient.PropertyChanged += (s, e) =>
      {
        ExecuteNotifyChanged($"{GetPropertyName(() => SendToClient)}.{e.PropertyName}");
      };
    }

    public bool StoreEventToDatabase
    {
      get
      {
        return _StoreEventToDatabase;
      }

      set
      {
        SetPropertyUndoRedo(ref _StoreEventToDatabase, value, nameof(StoreEventToDatabase));
      }
    }

    /// <summary>
    /// The <see cref="StoreEventToDatabaseExpand"/>
    /// </summary>
    public bool StoreEventToDatabaseExpand
    {
      get
      {
        return _StoreEventToDatabaseExpand;
      }

      set
      {
        SetPropertyUndoRedo(ref _StoreEventToDatabaseExpand, value, nameof(StoreEventToDatabaseExpand));
      }
    }

    public bool SentToClientExpand
    {
      get
      {
        return _SentToClientExpand;
      }

      set
      {
        SetPropertyUndoRedo(ref _SentToClientExpand, value, nameof(SentToClientExpand));
      }
    }

    public EventDataDistributionContitions StoreToDatabase { get; set; }


    public EventDataDistributionContitions SendToClient { get; set; }
  }

  /// <summary>
  /// Resolved event settings for one event; every value is fixed in the constructor, and only
  /// BackupToSubFolder can be changed afterwards.
  /// </summary>
  internal class EventSettingsData
  {
    internal EventSettingsData(string Name, string Description, string Group, string BackupToSubFolder, ALVEZO.Ellevia.Wrapper.DBI.ElleviaEventSettings Settings, bool StopOnLeaveActiveTimeRange, IReadOnlyList<TimeRange> TimeRanges)
    {
      this.Name = Name;
      this.Description = Description;
      this.Group = Group;
      this.BackupToSubFolder = BackupToSubFolder;
      this.Settings = Settings;
      this.StopOnLeaveActiveTimeRange = StopOnLeaveActiveTimeRange;
      this.TimeRanges = TimeRanges;
    }

    public string Name { get; private set; }

    public string Description { get; private set; }

    public string Group { get; private set; }

    public string BackupToSubFolder { get; set; }

    public ALVEZO.Ellevia.Wrapper.DBI.ElleviaEventSettings Settings { get; private set; }

    public bool StopOnLeaveActiveTimeRange { get; private set; }

    public IReadOnlyList<TimeRange> TimeRanges { get; private set; }
  }

  /// <summary>
  /// This class is used for the template to build event names.
  /// </summary>
  internal class EventMultiName : MultiStringBuilder
  {
    /// <summary>
    /// A generated default name, used when the user leaves Template empty.
    /// </summary>
    protected string _DefaultTemplate;
    protected GSetConfigurationObject _Resources;

    public EventMultiName(SerialEventModel SerialEventSettings) : base(SerialEventSettings)
    {
    }

    public EventMultiName(EventMultiName Other) : base(Other)
    {
      // Going through the setter rather than copying the field means the copy works out its own
      // default template and raises its notifications.
      Resources = Other._Resources;
    }

    public override object Clone()
    {
      return new EventMultiName(this);
    }

    /// <summary>
    /// The <see cref="Resources"/>
    /// </summary>
    public GSetConfigurationObject Resources
    {
      set
      {
        _Resources = value;

        // A single event receives the first free default name. The loop runs while the candidate
        // is empty or already taken, up to counter 999. If events formatted with counters 1 and 2
        // already exist, the result uses counter 3.
        if (!SerialEventSettings.IsSerialEvent)
        {
          // An existing default that is still unique stops the loop before its first pass, so the
          // same default is kept across repeated assignments.
          for (int cnt = 1; cnt < 1000 && (!string.IsNullOrEmpty(_DefaultTemplate) ? !IsEventNameUnique(_DefaultTemplate) : true); cnt++)
          {
            _DefaultTemplate = string.Format(Properties.StringResources.event_name_default, cnt);
          }

          // If every counter up to 999 is taken, the default is cleared, and an empty Template
          // then makes the name invalid.
          _DefaultTemplate = IsEventNameUnique(_DefaultTemplate) ? _DefaultTemplate : string.Empty;
        }
        else
        {
          // Serial events use a fixed prefix instead of a checked name.
          _DefaultTemplate = "Event ";
        }

        // Default template, its presence and validity all depend on the resources, so each one is
        // announced.
        ExecuteNotifyChanged(GetPropertyName(() => DefaultTemplate));
        ExecuteNotifyChanged(GetPropertyName(() => HasDefaultTemplate));
        ExecuteNotifyChanged(GetPropertyName(() => Valid));
      }
    }

    /// <summary>
    /// Decides whether an empty Template is acceptable.
    /// </summary>
    public bool HasDefaultTemplate => !string.IsNullOrEmpty(DefaultTemplate);

    public string DefaultTemplate
    {
      get => _DefaultTemplate;
      set
      {
        SetPropertyUndoRedo(ref _DefaultTemplate, value, nameof(DefaultTemplate));
      }
    }

    /// <summary>
    /// The this
    /// </summary>
    /// <param name="PropertyName">The <see cref="string"/></param>
    /// <returns>The <see cref="string"/></returns>
    public override string this[string PropertyName]
    {
      get
      {
        // A filled template must be unique, and the message names the first clashing name; an
        // empty template is an error only when no default name is available.
        if (PropertyName == GetPropertyName(() => Template))
        {
          if (!string.IsNullOrEmpty(Template))
          {
            if (!IsEventNameUnique(out string eventNameNotUnique))
            {
              return string.Format(Properties.StringResources.event_name_is_not_unique, eventNameNotUnique);
            }
          }
          else if (!HasDefaultTemplate)
          {
            return Properties.StringResources.event_name_is_required;
          }

          return null;
        }
        else
        {
          return base[PropertyName];
        }
      }
    }

    /// <summary>
    /// Mirrors the Template error in the indexer: a typed name must be unique, and an empty one
    /// needs a default.
    /// </summary>
    public override bool Valid
    {
      get
      {
        if (!string.IsNullOrEmpty(Template))
        {
          return IsEventNameUnique();
        }
        else
        {
          return HasDefaultTemplate;
        }
      }
    }

    /// <summary>
    /// The <see cref="IsEventNameUnique(out string)"/>
    /// </summary>
    /// <param name="NotUniqueEventName">The <see cref="string"/></param>
    /// <returns>The <see cref="bool"/></returns>
    private bool IsEventNameUnique(out string NotUniqueEventName)
    {
      // Without resources the name counts as unique and the out value is empty.
      if (_Resources != null)
      {
        if (!SerialEventSettings.IsSerialEvent)
        {
          // For a single event the template is the whole name, so it is both the checked and the
          // reported value.
          NotUniqueEventName = Template;

          return IsEventNameUnique(Template);
        }
        else
        {
          // For a serial event each index from 0 to NumberOfEvents - 1 is checked in turn, and the
          // first taken name is returned through the out parameter.
          for (int evCntr = 0; evCntr < SerialEventSettings.NumberOfEvents; evCntr++)
          {
            if (!IsEventNameUnique(this[evCntr]))
            {
              NotUniqueEventName = this[evCntr];
              return false;
            }
          }
        }
      }

      NotUniqueEventName = string.Empty;

      return true;
    }

    /// <summary>
    /// Case-insensitive under the current culture against the configured event names; a null
    /// resource object lets every name pass.
    /// </summary>
    private bool IsEventNameUnique(string Name)
    {
      return _Resources == null || !_Resources.Events.Any((x) => string.Compare(x.Name, Name, StringComparison.CurrentCultureIgnoreCase) == 0);
    }

    private bool IsEventNameUnique()
    {
      return IsEventNameUnique(out string _);
    }

    /// <summary>
    /// Serial events always expand the template per index; a single event uses the typed template,
    /// or the generated default when the template is empty.
    /// </summary>
    public override string GetEventSettings(int EventIndex)
    {
      if (SerialEventSettings.IsSerialEvent)
      {
        return base.GetEventSettings(EventIndex);
      }

      if (!string.IsNullOrEmpty(Template))
      {
        return Template;
      }

      return _DefaultTemplate;
    }
  }

  /// <summary>
  /// One selectable event group; name and selection changes are undoable.
  /// </summary>
  internal class EventGroup : NotifyPropertyChangedBaseUndoRedo
  {
    protected string _Name;
    protected bool _Selected;

    /// <summary>
    /// Fields are set directly, so the starting values are not recorded on the command list.
    /// </summary>
    public EventGroup(string Name, bool Selected, UndoRedoCommandList CommandList) : base(CommandList)
    {
      _Name = Name;
      _Selected = Selected;
    }

    public string Name
    {
      get
      {
        return _Name;
      }

      set
      {
        SetPropertyUndoRedo(ref _Name, value, nameof(Name));
      }
    }

    public bool Selected
    {
      get
      {
        return _Selected;
      }

      set
      {
        SetPropertyUndoRedo(ref _Selected, value, nameof(Selected));
      }
    }
  }
}
