/*
 * Root model of the wizard. It creates the page models over one shared undo/redo list and one
 * series model, and provides the save, export and cancel commands. SetManagerObject has to be
 * called before saving or exporting can run. It stores the manager and gives the configuration
 * resources to the pages, and until then both commands stay disabled. Saving walks
 * SerialEventEnumerable, which yields one EventData per event (one event, or NumberOfEvents for a
 * series), each taken from every page at that index. For each event, the event settings are
 * written first and the action, recording and alarm writes then use the event Guid that step
 * leaves behind.
 */
using DevExpress.XtraGrid;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;
using GLibNET.WPF;
using ElleviaActionsDlgsWPF.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace EventWizard.Models
{
    internal class EventWizardModel : NotifyPropertyChangedBaseUndoRedoWidthCommands, IGcoreObjectsHandler
    {
        #region Member Variables

        protected RelayCommand _SaveCommand;

        protected RelayCommand<IReadOnlyList<EventWizardExport.ExportColumn>> _ExportCommand;

        protected ICommand _CancelCommand;

        protected IGCoreObjectsManager _Manager;

        /// <summary>
        /// Every registry write that takes a Guid by ref starts from a fresh local copy of this
        /// value, so a Guid changed by one call never carries into the next.
        /// </summary>
        readonly protected Guid GscRegNewResourceGUID = new Guid("198175b9-d90e-4bba-b823-a900487a70ab");

        protected EventWizardExport _Export;

        protected int _SelectedTab;

        #endregion

        /// <summary>
        /// The base gets no list. The undo/redo list is created here and then installed with
        /// SetNewUndoRedoList, and every page model shares it.
        /// </summary>
        internal EventWizardModel() : base(null)
        {
            UndoRedoCommandList = new UndoRedoCommandList();
            SetNewUndoRedoList( UndoRedoCommandList );

            // Order matters. The series model must exist before the event and alarm pages, which
            // take it. The event page must exist before the alarm page, which takes it.
            SerialEventSettings = new SerialEventModel(UndoRedoCommandList);
            EventSettings = new EventSettingsModel(UndoRedoCommandList,SerialEventSettings);
            AlarmSettings = new AlarmSettingsModel(UndoRedoCommandList, SerialEventSettings, EventSettings);
            RecordingSettings = new RecordingSettingsModel(UndoRedoCommandList);
            ActionSettings = new ActionSettingsModel(UndoRedoCommandList);

            // Created after all pages, because its constructor subscribes to the Changed event of
            // the event, action, recording and alarm pages.
            SerialEventEnumerable = new SerialEventEnumerable(this);

            _Export = new EventWizardExport( SerialEventEnumerable );

            // The pages' validity is the wizard's: it opens the last page and the save.
            System.ComponentModel.PropertyChangedEventHandler PageValidChanged = (s, e) =>
            {
                // Only changes to a page's Valid matter. They change the wizard's own Valid and
                // whether Save can run.
                if (e.PropertyName != GetPropertyName(() => Valid)) return;
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
                if (_SaveCommand != null) _SaveCommand.ChangeCanExecute();
            };
            // Only these three pages have a validity, and Valid below is made from exactly these
            // three.
            SerialEventSettings.PropertyChanged += PageValidChanged;
            EventSettings.PropertyChanged += PageValidChanged;
            AlarmSettings.PropertyChanged += PageValidChanged;
        }

        /// <summary>
        /// Null name, description, group and backup folder become empty strings. Any result other
        /// than Ok throws, and the message names the failing call. Writes already made before the
        /// throw are not undone here.
        /// </summary>
        public void WriteEventSettings(ElleviaRegistry Registry, ref Guid Event, EventData EventData)
        {
            var res = (ElleviaRegistryMacroResult)0;

            var Settings = EventData.EventSettings.Settings;
            var Name = EventData.EventSettings.Name ?? string.Empty;
            var Description = EventData.EventSettings.Description ?? string.Empty;
            var Group = EventData.EventSettings.Group ?? string.Empty;
            var BackupFolder = EventData.EventSettings.BackupToSubFolder ?? string.Empty;

            Settings.OverrideEventRunTimeMode = EventData.RecordingSettings.OverrideEventRunTime;
            // Multiplied by 1000 like the page's run time, so 5 becomes 5000.
            Settings.OverrideEventRunTime = EventData.RecordingSettings.EventRunTime*1000;

            Settings.Order = -1;

            // Event goes in as the new-resource Guid, and the writes after this one use whatever
            // Guid this call leaves in it.
            if ((res = Registry.SetEventSettings(ref Event, Settings, Name, Description, BackupFolder, Group)) != ElleviaRegistryMacroResult.Ok)
            {
                throw new Exception(string.Format("SetEventSettings failed: {0}", res));
            }

            var StopOnLeave = EventData.EventSettings.StopOnLeaveActiveTimeRange;

            if ((res = Registry.SetEventStopOnLeaveActiveTimeRange(Event, StopOnLeave)) != ElleviaRegistryMacroResult.Ok)
            {
                throw new Exception(string.Format("SetEventStopOnLeaveActiveTimeRange failed: {0}", res));
            }

            // Each chosen time range is switched on for the event through that range's registry
            // node.
            foreach (var TimeRange in EventData.EventSettings.TimeRanges)
            {
                if ((res = Registry.SetEventActiveInTimeRange(Event, TimeRange.RegistryNode, true)) != ElleviaRegistryMacroResult.Ok)
                {
                    throw new Exception(string.Format("SetEventActiveInTimeRange failed: {0}", res));
                }
            }
        }

        /// <summary>
        /// Writes the four action lists in turn: start-by, stop-by, on-start and on-stop. Each
        /// action is turned into its string form by AsActionString.
        /// </summary>
        public void WriteActionSettings(ElleviaRegistry Registry, ref Guid Event, EventData EventData)
        {
            var ActionSettings = EventData.ActionSettings;
            foreach (var StartBy in ActionSettings.StartBy)
            {
                var Action = "";
                var GCoreObjectGUID = GscRegNewResourceGUID;

                StartBy.AsActionString(ref Action);

                Registry.SetEventStartByActionSettings(Event, ref GCoreObjectGUID, Action);
            }

            foreach (var StopBy in ActionSettings.StopBy)
            {
                var Action = "";
                var GCoreObjectGUID = GscRegNewResourceGUID;

                StopBy.AsActionString(ref Action);

                Registry.SetEventStopByActionSettings(Event, ref GCoreObjectGUID, Action);
            }

            foreach (var StartBy in ActionSettings.OnStart)
            {
                var Action = "";
                var GCoreObjectGUID = GscRegNewResourceGUID;
                // Each on-start and on-stop action gets its own Sequence starting at 0, passed by
                // ref.
                var Sequence = 0;

                StartBy.AsActionString(ref Action);

                Registry.SetEventOnStartActionSettings(Event, ref GCoreObjectGUID, ref Sequence, Action);
            }

            foreach (var StopBy in ActionSettings.OnStop)
            {
                var Action = "";
                var GCoreObjectGUID = GscRegNewResourceGUID;
                var Sequence = 0;

                StopBy.AsActionString(ref Action);

                Registry.SetEventOnStopActionSettings(Event, ref GCoreObjectGUID, ref Sequence, Action);
            }
        }

        /// <summary>
        /// Recording channels are stored under the event's DefaultTask, so the event settings are
        /// read back from the registry first. With no channels, or if that read fails, nothing is
        /// written.
        /// </summary>
        public void WriteRecordingSettings(ElleviaRegistry Registry, ref Guid Event, EventData EventData)
        {
            var RecordingSettings = EventData.RecordingSettings;

            ElleviaEventSettings EventSettings;
            var Name = "";
            var Description = "";
            var Group = "";

            if (RecordingSettings.RecordChannels.Count <= 0) return;

            if (Registry.GetEventSettings(Event, out EventSettings, out Name, out Description, out Group) != ElleviaRegistryMacroResult.Ok)
                return;

            foreach (var RecordChannel in RecordingSettings.RecordChannels)
            {
                var GCoreObjectGUID = GscRegNewResourceGUID;
                var MediaChannelResource = RecordChannel.MediaChannel.MediaChannel;
                long GopSize = 1000;
                var RecordingMode = ElleviaEventRecordingMode.ercmDontChange;
          
                // The default task and the event task get the same frame distance and video
                // profile. An audio profile is set on them only when the channel records audio.
                var DefaultRecordingTaskSettings = new ElleviaRecordingTask();
                DefaultRecordingTaskSettings.FrameDistanceInMilliseconds = (long)RecordChannel.Interval;
                DefaultRecordingTaskSettings.VideoProfileID = RecordChannel.CurrentSelectedVideoProfile.Order;
                if (RecordChannel.RecordAudio) DefaultRecordingTaskSettings.AudioProfileID = RecordChannel.CurrentSelectedAudioProfile.Order;

                var EventRecordingTaskSettings = new ElleviaRecordingTask();
                EventRecordingTaskSettings.FrameDistanceInMilliseconds = (long)RecordChannel.Interval;
                EventRecordingTaskSettings.VideoProfileID = RecordChannel.CurrentSelectedVideoProfile.Order;
                if (RecordChannel.RecordAudio) EventRecordingTaskSettings.AudioProfileID = RecordChannel.CurrentSelectedAudioProfile.Order;
                long Filter = 0;
                ElleviaPrivacyZonesMode PrivateZoneMode = ElleviaPrivacyZonesMode.pzmDisabled;
                ElleviaMediaTaskMode MediaTaskMode = ElleviaMediaTaskMode.mtmTaskUseBoth;
                var MediaTask = new ElleviaMediaTask(ref DefaultRecordingTaskSettings, ref EventRecordingTaskSettings, ref Filter, ref PrivateZoneMode, ref MediaTaskMode);

                // Every channel is written with a GOP size of 1000, the ercmDontChange mode, and
                // false for the flag taking that position.
                Registry.SetRecordingChannelSettings(EventSettings.DefaultTask, ref GCoreObjectGUID, MediaChannelResource, RecordingMode, false, GopSize, MediaTask);
            }
        }
        
        /// <summary>
        /// Only an active alarm is written. Null name, scene and message become empty strings, and
        /// each failed write throws.
        /// </summary>
        public void WriteAlarmSettings(ElleviaRegistry Registry, ref Guid Event, EventData EventData)
        {
            var AlarmSettingsGuid = GscRegNewResourceGUID;

            //Alarmsettings
            if (EventData.AlarmSettings.Active)
            {
                var Name = EventData.AlarmSettings.Name ?? "";
                var Scene = EventData.AlarmSettings.AlarmScene ?? "";
                var Message = EventData.AlarmSettings.Message ?? "";
                var Priority = (int)EventData.AlarmSettings.Priority.Value;
                var DefaultAlarmScene = EventData.AlarmSettings.DefaultAlarmScene;

                var res = (ElleviaRegistryMacroResult)0;
                
                if ((res = Registry.SetAlarmSettings(ref AlarmSettingsGuid, true, Event, Name, DefaultAlarmScene, Scene, Priority, Message)) != ElleviaRegistryMacroResult.Ok)
                {
                    throw new Exception(string.Format("SetAlarmSettings failed: {0}", res));
                }

                // Reads the event's recording channels back. This throws if the event settings
                // cannot be read.
                var RecordingChannelResources = GetRecordingChannelFromRegistry(Event, Registry);

                foreach (var Channel in EventData.AlarmSettings.MediaChannels)
                {
                    var Position = GscRegNewResourceGUID;
                    // Each alarm channel gets its own Sequence starting at -1, passed by ref.
                    int Sequence = -1;

                    // Matches the recording channel whose stored media channel equals this alarm
                    // channel's media channel. A recording channel whose settings cannot be read
                    // never matches.
                    var Predicate = new Predicate<Guid>(delegate (Guid RecordingChannel) { Guid ChannelResource; ElleviaEventRecordingMode RecordingMode; bool SnapShotsOnly; long Interval; ElleviaMediaTask MediaTask; return (Registry.GetRecordingChannelSettings(RecordingChannel, out ChannelResource, out RecordingMode, out SnapShotsOnly, out Interval, out MediaTask) == ElleviaRegistryMacroResult.Ok) && Channel.MediaChannel.MediaChannel == ChannelResource; });
                    var ChannelGuid = RecordingChannelResources.Find(Predicate);

                    // Find returns an empty Guid when nothing matches. In that case the alarm
                    // refers to the media channel itself, and otherwise to the matching recording
                    // channel.
                    var MediaChannelResource = ChannelGuid == default(Guid) ? Channel.MediaChannel.MediaChannel : ChannelGuid;

                    if ((res = Registry.SetAlarmMediaChannelSettings(AlarmSettingsGuid, ref Position, MediaChannelResource, ref Sequence, Channel.PlayAudio, Channel.IncludePreHistory, Channel.PlayMode)) != ElleviaRegistryMacroResult.Ok)
                    {
                        throw new Exception(string.Format("SetAlarmMediaChannelSettings failed: {0}", res));
                    }
                }
            }
        }

        /// <summary>
        /// Unlike WriteRecordingSettings, which returns quietly, this throws when the event
        /// settings cannot be read. The list returned is the one GetRecordingChannels fills for the
        /// event's DefaultTask.
        /// </summary>
        protected List<Guid> GetRecordingChannelFromRegistry(Guid Event, ElleviaRegistry Registry)
        {
            var ResultList = new List<Guid>();
            ElleviaEventSettings EventSettings;
            string Name, Description, Group;

            ElleviaRegistryMacroResult Result;

            if ((Result = Registry.GetEventSettings(Event, out EventSettings, out Name, out Description, out Group)) == ElleviaRegistryMacroResult.Ok)
            {
                Registry.GetRecordingChannels(EventSettings.DefaultTask, out ResultList);
            }
            else
            {
                throw new Exception( string.Format( "GetEventSettings failed: {0}", Result ) );
            }

            return ResultList;
        }

        /// <summary>
        /// Does nothing without a manager. For each event it runs the four writes in that order,
        /// because the later ones depend on the Guid set by WriteEventSettings.
        /// </summary>
        public void WriteToRegistry()
        {
            if (_Manager != null)
            {
                var Registry = _Manager.GetSetupRegistry(null);
               
                // Each step of this loop builds a new EventData from the current page state.
                foreach (EventData EventData in SerialEventEnumerable)
                {
                    var Event = GscRegNewResourceGUID;

                    WriteEventSettings( Registry, ref Event, EventData );
                    WriteActionSettings( Registry, ref Event, EventData );
                    WriteRecordingSettings( Registry, ref Event, EventData );
                    WriteAlarmSettings( Registry, ref Event, EventData );
                }
            }
        }

        /// <summary>
        /// Saving needs a manager and every page valid (the series, the event name, the alarm name),
        /// so a name already in use is not saved.
        /// </summary>
        public bool WriteToRegistryPossible()
        {
            return _Manager != null && Valid;
        }

        /// <summary>
        /// Recording and action settings play no part in validity.
        /// </summary>
        public bool Valid
        {
            get { return SerialEventSettings.Valid && EventSettings.Valid && AlarmSettings.Valid; }
        }

        #region Properties

        public ICommand SaveCommand
        {
            get
            {
                // Created once, on first read. It is re-queried when a page's validity changes and
                // when the manager is set.
                _SaveCommand = _SaveCommand ?? new RelayCommand(param => this.WriteToRegistry(), param => WriteToRegistryPossible());
                return _SaveCommand;
            }
        }

        public ICommand CancelCommand
        {
            get { return _CancelCommand; }
            set
            {
                _CancelCommand = value;
                ExecuteNotifyChanged(GetPropertyName(() => CancelCommand));
            }
        }

        public ICommand ExportCommand
        {
            get
            {
                // The parameter is the list of columns to export. The command can run only once a
                // manager has been set.
                _ExportCommand = _ExportCommand ?? new RelayCommand<IReadOnlyList<EventWizardExport.ExportColumn>>(o =>
                                                                                         {
                                                                                             _Export.ShowDialog(() => _Export.CreateExportGrid(o));
                                                                                         }, o => _Manager != null);
                return _ExportCommand;
            }
        }

        public UndoRedoCommandList UndoRedoCommandList { get; set; }

        public SerialEventModel SerialEventSettings { get; set; }
        public EventSettingsModel EventSettings { get; set; }
        public AlarmSettingsModel AlarmSettings { get; set; }

        public RecordingSettingsModel RecordingSettings { get; set; }

        public ActionSettingsModel ActionSettings { get; set; }

        public GSetConfigurationObject Resources { get; set; }

        public int SelectedTab
        {
            get { return _SelectedTab; }
            set
            {
                // Switching tabs goes through the undo/redo list just like page values do.
                SetPropertyUndoRedo(ref _SelectedTab, value, "SelectedTab");
            }
        }

        public SerialEventEnumerable SerialEventEnumerable { get; protected set; }

        #endregion

        /// <summary>
        /// The event page builds its groups from these resources and the alarm page receives them
        /// too. The action, recording and export parts are set up from the same resources. Save and
        /// Export are then re-queried, since both depend on the manager.
        /// </summary>
        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            _Manager = manager;
            Resources = new GSetConfigurationObject(manager);
            EventSettings.Resources = Resources;
            AlarmSettings.Resources = Resources;
            ActionSettings.Initialize(Resources);
            RecordingSettings.Initialize(Resources);

            _Export.Resources = Resources;

            if (_SaveCommand != null) _SaveCommand.ChangeCanExecute();
            if (_ExportCommand != null) _ExportCommand.ChangeCanExecute();
        }
    }

    /// <summary>
    /// Stores no items. Every enumeration reads the wizard model at that moment. CollectionChanged
    /// is raised only as Reset, whenever the event, action, recording or alarm page raises Changed,
    /// so bound views enumerate everything again.
    /// </summary>
    class SerialEventEnumerable : IEnumerable<EventData>, System.Collections.Specialized.INotifyCollectionChanged 
    {
        #region Member Variables

        protected EventWizardModel _EventWizardModel;

        #endregion

        /// <summary>
        /// Gets an enumerator for the collection in this class.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return new SerialEventEnumerator(_EventWizardModel);
        }

        IEnumerator<EventData> IEnumerable<EventData>.GetEnumerator()
        {
            return new SerialEventEnumerator(_EventWizardModel);
        }

        public event System.Collections.Specialized.NotifyCollectionChangedEventHandler CollectionChanged;

        internal class SerialEventEnumerator : IEnumerator<EventData>
        {
            #region Member Variables

            /// <summary>
            /// -1 before the first MoveNext, then the index of the current event.
            /// </summary>
            protected int _i = 0;

            protected EventWizardModel _EventWizardModel;

            #endregion

            public SerialEventEnumerator(EventWizardModel EventWizardModel)
            {
                _EventWizardModel = EventWizardModel;
                Reset();
            }

            /// <summary>
            /// Gets the current element in the collection.
            /// </summary>
            public object Current
            {
                get { return GetCurrentEventData(); }
            }

            EventData IEnumerator<EventData>.Current
            {
                get { return GetCurrentEventData(); }
            }

            //Move forward in the collection.  This must be called before
            //accessing the first element in the collection.
            public bool MoveNext()
            {
                // Increments first, then checks the bound. A series with NumberOfEvents 3 yields
                // indexes 0, 1 and 2, and a series with 0 yields nothing. A single event yields
                // only index 0.
                ++_i;
                return _EventWizardModel.SerialEventSettings.IsSerialEvent ? _i < _EventWizardModel.SerialEventSettings.NumberOfEvents : _i < 1;
            }

            //Start at the beginning of the collection.
            public void Reset()
            {
                _i = -1;
            }

            protected EventData GetCurrentEventData()
            {
                // Each read of Current builds a new EventData from the pages as they are at that
                // moment, so two reads give separate objects.
                return new EventData()
                {
                    Index = _i,
                    EventSettings = _EventWizardModel.EventSettings.GetEventSettings(_i),
                    ActionSettings = _EventWizardModel.ActionSettings.GetEventSettings(_i),
                    RecordingSettings = _EventWizardModel.RecordingSettings.GetEventSettings(_i),
                    AlarmSettings = _EventWizardModel.AlarmSettings.GetEventSettings(_i)
                };
            }

            public void Dispose() { }            
        }

        public SerialEventEnumerable(EventWizardModel EventWizardModel)
        {
            _EventWizardModel = EventWizardModel;

            // Any change on these pages makes the whole sequence be treated as reset.
            _EventWizardModel.EventSettings.Changed += ResetCollection;
            _EventWizardModel.ActionSettings.Changed += ResetCollection;
            _EventWizardModel.RecordingSettings.Changed += ResetCollection;
            _EventWizardModel.AlarmSettings.Changed += ResetCollection;
        }

        protected void ResetCollection()
        {
            // Nothing happens when no handler is subscribed.
            if (CollectionChanged != null) CollectionChanged(this, new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
        }

        protected void ResetCollection(object Sender, EventArgs Arguments)
        {
            ResetCollection();
        }
    }

    /// <summary>
    /// Carries the settings for one event from every page, together with that event's index in the
    /// series.
    /// </summary>
    class EventData
    {
        public int Index { get; set; }

        public EventSettingsData EventSettings { get; set; }
        public ActionSettingsData ActionSettings { get; set; }
        public RecordingSettingStruct RecordingSettings { get; set; }
        public AlarmSettingsData AlarmSettings { get; set; }
    }
}
