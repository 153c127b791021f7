namespace EventWizard.Models
{
    using Ellevia.Components.WPF;
    using Ellevia.GSharedUtilitiesNET;
    using System.Collections;
    using System.ComponentModel.DataAnnotations;
    using System.Windows.Input;
    using ALVEZO.Ellevia.Wrapper.DBI;
    using System.Collections.Generic;
    using System.Linq;
    using EventWizard.Controls;
    using System.Windows;

    /// <summary>
    /// Structure that represents a recording channel setting
    /// </summary>
    internal class RecordingSettingStruct
    {
        /// <summary>
        /// The channel list holds only the channels that apply to a single event index.
        /// </summary>
        private IReadOnlyList<RecordChannel> _RecordChannels;
        /// <summary>
        /// Returns the value for Record Channels
        /// </summary>
        public IReadOnlyList<RecordChannel> RecordChannels
        {
            get { return _RecordChannels; }
            set { _RecordChannels = value; }
        }

        private ElleviaOverrideEventRunTime _OverrideEventRunTime = ElleviaOverrideEventRunTime.eortOverrideRunTime;
        /// <summary>
        /// Returns the value for OverrideEventRunTime
        /// </summary>
        public ElleviaOverrideEventRunTime OverrideEventRunTime
        {
            get { return _OverrideEventRunTime; }
            set { _OverrideEventRunTime = value; }
        }

        private long _EventRunTime = 0;
        /// <summary>
        /// Returns the value for EventRunTime
        /// </summary>
        public long EventRunTime
        {
            get { return _EventRunTime; }
            set { _EventRunTime = value; }
        }
    }

    /// <summary>
    /// Progeses model for specific Event
    /// </summary>
    internal class RecordingSettingsModel : EventWizardModelBase<RecordingSettingStruct>
    {
        MultiDataCollection<RecordChannel> _recordChannels;

        /// <summary>
        /// Default constructor
        /// </summary>
        public RecordingSettingsModel(UndoRedoCommandList UndoRedoCommandList)
            : base(UndoRedoCommandList)
        {
            // The collection shares the model's undo list, so edits to record channels join the
            // wizard's undo history.
            _recordChannels = new MultiDataCollection<RecordChannel>(UndoRedoCommandList);
            // Any edit to a child list marks this model as changed.
            _recordChannels.Changed += (s, e) => { Change(); };

        }


        long _EventRunTime = 0;
        /// <summary>
        /// Run time of the event
        /// </summary>
        public long EventRunTime
        {
            get
            {
                return _EventRunTime;
            }
            set
            {
                SetPropertyUndoRedo(ref _EventRunTime, value);
            }
        }
        
        protected ElleviaOverrideEventRunTime _OverrideEventRunTime = ElleviaOverrideEventRunTime.eortOverrideRunTime;
        /// <summary>
        /// How the event run time is overridden
        /// </summary>
        public ElleviaOverrideEventRunTime OverrideEventRunTime
        {
            get
            {
                return _OverrideEventRunTime;
            }
            set
            {
                SetPropertyUndoRedo(ref _OverrideEventRunTime, value);
            }
        }
        /// <summary>
        /// Returns the setting for the specified index
        /// </summary>
        public override RecordingSettingStruct GetEventSettings(int EventIndex)
        {
            // Each call builds a new struct. The run-time settings are shared by all events, and
            // only the channel list differs per event.
            return new RecordingSettingStruct() { RecordChannels = _recordChannels.GetEventSettings(EventIndex), OverrideEventRunTime = OverrideEventRunTime, EventRunTime = EventRunTime };
        }

        /// <summary>
        /// List of the record channel selections
        /// </summary>
        public System.Collections.IList recordChannels
        {
            get
            {
                // This exposes the collection as a non-generic IList for binding. Entries added
                // through it still pass through the collection's change handling.
                return _recordChannels;
            }
        }

        public IReadOnlyList<QualityProfile> AudioProfiles { get; set; }

        public IReadOnlyList<QualityProfile> VideoProfiles { get; set; }

        IReadOnlyList<MediaChannelInfoStruct> _MediaChannels = new MediaChannelInfoStruct[0];
        /// <summary>
        /// The recording channels to drop on the list: one new channel per media channel of the setup
        /// on each read.
        /// </summary>
        public IReadOnlyList<RecordChannel> AvailableRecordChannels
        {
            get { return _MediaChannels.Select(MediaChannel => new RecordChannel(MediaChannel, VideoProfiles, AudioProfiles)).ToList(); }
        }

        /// <summary>
        /// Stellt die Sampling ausprägungen bereit
        /// </summary>
        public void Initialize(GSetConfigurationObject ResourceObject)
        {
            // The profile lists are taken as given. Record channels built from them need at least
            // one element each.
            this.AudioProfiles = ResourceObject.AudioProfiles;
            this.VideoProfiles = ResourceObject.VideoProfiles;
            _MediaChannels = ResourceObject.MediaChannels;
        }

        protected ICommand _AddRecordChannelCommand;
        public ICommand AddRecordChannelCommand
        {
            get
            {
                // The command is created on first access and reused afterwards.
                _AddRecordChannelCommand = _AddRecordChannelCommand ??
                    new GLibNET.WPF.RelayCommand<MultiData>(
                        (MultiData Parameter) =>
                        {
                            // A null parameter is added as well. The collection skips null when
                            // rewiring and counting.
                            _recordChannels.Add(Parameter);
                        });
                return _AddRecordChannelCommand;
            }
        }
    }
}
