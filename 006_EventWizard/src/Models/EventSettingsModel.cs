/*
 * Holds the event page of the wizard: its multi-part name, description, event groups, run time,
 * and the time-range and advanced sub-models. GetEventSettings turns the state they hold at the
 * moment of the call into one EventSettingsData per event index. The constructor connects the
 * sub-models to this model's Change. It also re-announces Name and Valid whenever the shared
 * series model or its channel, input or output lists change. Setting Resources builds the group
 * list. Until that happens EventGroups is null and the add-group command cannot run. Validity is
 * taken from the name alone.
 */
using Ellevia.GSharedUtilitiesNET;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Ellevia.Components.WPF;
using GLibNET.WPF;
using ALVEZO.Ellevia.Wrapper.DBI;
using DevExpress.XtraPrinting.Native;
using System.Linq.Expressions;

namespace EventWizard.Models
{
    internal class EventSettingsModel : EventWizardModelBase<EventSettingsData>
    {
        #region Member Variables

        protected EventMultiName _Name;

        protected string _DefaultName;

        protected string _Description;

        protected ObservableCollection<EventGroup> _EventGroups;

        private RelayCommand<string> _AddEventGroupCommand;

        protected bool _HasEventRunTime;

        /// <summary>
        /// GetEventSettings multiplies this by 1000, so the default 10 is written out as 10000.
        /// </summary>
        protected long _EventRunTime = 10;

        protected UndoRedoCommandList _UndoRedoCommandList;
        #endregion

        internal EventSettingsModel(UndoRedoCommandList UndoRedoCommandList, SerialEventModel SerialEventSettings) : base(UndoRedoCommandList)
        {
            //Add TimeRangeSettingsModel
            TimeRangeSettings = new TimeRangeSettingsModel(UndoRedoCommandList);
            // Any edit on the time-range page goes through this model's Change, so it is handled
            // like an edit made on this page.
            TimeRangeSettings.PropertyChanged += (s, e) => Change();

            AdvanceSettings = new EventAdvanceSettingsModel(UndoRedoCommandList);
            AdvanceSettings.PropertyChanged += (s, e) => Change();

            //Add EventNameModel
            _UndoRedoCommandList = UndoRedoCommandList;
            // The name is built on the series model, so what the name shows and whether it is
            // valid can depend on the series settings.
            _Name = new EventMultiName(SerialEventSettings);
            _Name.PropertyChanged += (s, e) =>
            {
                ExecuteNotifyChanged(GetPropertyName(() => Name));
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
            };
            // The name object shares this series model. Any change to it, or to its media channel,
            // digital input or digital output lists, may alter the name, so Name and Valid are
            // raised again each time.
            SerialEventSettings.PropertyChanged += (s, e) =>
            {
                ExecuteNotifyChanged(GetPropertyName(() => Name));
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
            };
            SerialEventSettings.MediaChannels.CollectionChanged += (s, e) =>
            {
                ExecuteNotifyChanged(GetPropertyName(() => Name));
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
            };
            SerialEventSettings.DigitalInputs.CollectionChanged += (s, e) =>
            {
                ExecuteNotifyChanged(GetPropertyName(() => Name));
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
            };
            SerialEventSettings.DigitalOutputs.CollectionChanged += (s, e) =>
            {
                ExecuteNotifyChanged(GetPropertyName(() => Name));
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
            };
        }

        /// <summary>
        /// Set-only. It hands the configuration to the name first, then rebuilds the groups from
        /// the configuration's EventGroups entries.
        /// </summary>
        public GSetConfigurationObject Resources
        {
            set
            {
                Name.Resources = value;

                // Each set replaces the list with a new one, so groups added or selected earlier
                // are dropped. Views learn of the new list from the EventGroups notification
                // raised below.
                _EventGroups = new ObservableCollection<EventGroup>();
                foreach (var EventGroups in value.EventGroups)
                {
                    // Each entry is a ';'-separated list of names, and a name already in the list
                    // is skipped. For example, entries "A;B" and "B;C" give the groups A, B and C,
                    // each once and each unselected.
                    EventGroups.Split(';').Where(x => !_EventGroups.Any(y => y.Name == x)).ForEach(x =>
                    {
                        var NewGroup = new EventGroup(x, false, _UndoRedoCommandList );
                        // A change on any group, such as its selection, is raised as a change of
                        // EventGroups so the view updates.
                        NewGroup.PropertyChanged += (sender, args) => ExecuteNotifyChanged("EventGroups");
                        _EventGroups.Add(NewGroup);
                    });
                }

                // The add command can only run while EventGroups is not null, so it is re-queried
                // now that the list exists. If the command was never requested, there is nothing
                // to refresh.
                if (_AddEventGroupCommand != null) _AddEventGroupCommand.ChangeCanExecute();
                ExecuteNotifyChanged("EventGroups");
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
            }
        }
        
        public EventMultiName Name
        {
            get { return _Name; }
            set
            {
                // Goes through the undo/redo list. Valid is raised as well because it is read from
                // the name object.
                SetPropertyUndoRedo(ref _Name, value, "Name");
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
            }
        }

        public string Description
        {
            get { return _Description; }
            set
            {
                // Unlike the other settable properties, this one is assigned directly and does not
                // go through the undo/redo list.
                _Description = value;
                ExecuteNotifyChanged("Description");
            }
        }

        public IList<EventGroup> EventGroups
        {
            get { return _EventGroups; }
        }

        public ICommand AddEventGroupCommand
        {
            get
            {
                // Created once, on first read. The argument is the new group's name. Groups added
                // here start selected, while groups taken from the configuration start unselected.
                _AddEventGroupCommand = _AddEventGroupCommand ??
                                        new RelayCommand<string>(o =>
                                        {
                                            var NewGroup = new EventGroup(o, true, _UndoRedoCommandList );
                                            NewGroup.PropertyChanged += (sender, args) => ExecuteNotifyChanged("EventGroups");
                                            EventGroups.Add(NewGroup);
                                        }, o => EventGroups != null);
                return _AddEventGroupCommand;
            }
        }

        public bool HasEventRunTime
        {
            get { return _HasEventRunTime; }
            set
            {
                SetPropertyUndoRedo(ref _HasEventRunTime, value, "HasEventRunTime");
            }
        }

        public long EventRunTime
        {
            get { return _EventRunTime; }
            set
            {
                SetPropertyUndoRedo(ref _EventRunTime, value, "EventRunTime");
            }
        }

        /// <summary>
        /// Only the name decides validity here. The time-range and advanced settings do not take
        /// part.
        /// </summary>
        public bool Valid {  get { return _Name.Valid; } }

        public TimeRangeSettingsModel TimeRangeSettings { get; protected set; }

        public EventAdvanceSettingsModel AdvanceSettings { get; protected set; }

        /// <summary>
        /// Builds the settings for event EventIndex. Active is always true, and RingBuffer is 0
        /// when no ring buffer is chosen. Run time and prehistory are multiplied by 1000 and cast
        /// to long, so a run time of 10 becomes 10000. With no backup target, OnStopBackupTo is
        /// Guid.Empty and OnStopBackupToActive is false. DontStoreEventToDatabase is the negation
        /// of StoreEventToDatabase.
        /// </summary>
        public override EventSettingsData GetEventSettings(int EventIndex)
        {
            var Settings = new ElleviaEventSettings()
            {
                Active = true,
                RingBuffer = this.AdvanceSettings.RingBuffer != null ? (long) this.AdvanceSettings.RingBuffer.Index : 0,
                ArchiveLevel = this.AdvanceSettings.ArchiveLevelIndex,
                RetriggerMode = this.AdvanceSettings.RetriggerMode,
                PersistentEvent = this.AdvanceSettings.PersistentEvent,
                EventRunTimeActive = this.HasEventRunTime,
                EventRunTime = (long)(this.EventRunTime * 1000),
                EventPrehistory = (long)(this.AdvanceSettings.EventPreHistory * 1000),
                LinkEventPrehistory = this.AdvanceSettings.LinkPrehistoryRangeToEvent,
                OnStopBackupTo = AdvanceSettings.OnStopBackupTo != null ? AdvanceSettings.OnStopBackupTo.RegNode : Guid.Empty,
                OnStopBackupToActive = AdvanceSettings.OnStopBackupTo != null,
                DontStoreEventToDatabase = !AdvanceSettings.DataDistributionSettings.StoreEventToDatabase,
                StoreEventStartedNotification = AdvanceSettings.DataDistributionSettings.StoreToDatabase.OnStart,
                StoreEventStoppedNotification = AdvanceSettings.DataDistributionSettings.StoreToDatabase.OnStop,
                StoreEventRetriggeredNotification = AdvanceSettings.DataDistributionSettings.StoreToDatabase.OnRetrigger,
                StoreEventAdditionalDataNotification = AdvanceSettings.DataDistributionSettings.StoreToDatabase.OnAdditionalData,
                SendEventStartedNotification = AdvanceSettings.DataDistributionSettings.SendToClient.OnStart,
                SendEventStoppedNotification = AdvanceSettings.DataDistributionSettings.SendToClient.OnStop,
                SendEventRetriggeredNotification = AdvanceSettings.DataDistributionSettings.SendToClient.OnRetrigger,
                SendEventAdditionalDataNotification = AdvanceSettings.DataDistributionSettings.SendToClient.OnAdditionalData
            };
            // Only the name depends on EventIndex. The group string joins the selected group names
            // with ';', so A and C selected give "A;C", and it is null if Resources was never set.
            // The time ranges are copied by ToArray, so later edits on the page do not change the
            // returned data.
            return new EventSettingsData( Name.GetEventSettings( EventIndex ), Description, _EventGroups != null ? string.Join(";", _EventGroups.Where(x => x.Selected).Select(x => x.Name)) : null, this.AdvanceSettings.BackupSubFolder, Settings, TimeRangeSettings.StopOnLeave, Array.AsReadOnly(TimeRangeSettings.TimeRanges.ToArray()) );
        }
    }
}
