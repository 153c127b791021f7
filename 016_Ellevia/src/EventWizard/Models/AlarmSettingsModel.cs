/*
 * Gathers an alarm's settings for event wizard events: a per-event name and message, activation,
 * priority, scene choice and a collection of media channels, assembled into AlarmSettingsData for
 * one event index. Edits to the name, message or channel collection raise the base Changed event.
 * Name changes and Active also re-announce Valid, which requires a unique name only while the
 * alarm is active. A rename of the event is relayed as a change of Name.
 */
using System;
using System.Windows;
using System.Windows.Input;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using GLibNET.WPF;

using Ellevia.Components.WPF;
using EventWizard.Controls;

namespace EventWizard.Models
{
    internal class AlarmSettingsModel : EventWizardModelBase<AlarmSettingsData>
    {
        protected AlarmMultiName _Name;

        protected bool _DefaultAlarmScene = true;

        protected bool _Active;

        protected AlarmPriority _AlarmPriority;

        protected string _AlarmScene;

        protected AlarmMultiMessage _AlarmMessage;

		protected ICommand _AddAlarmMediaChannel;

		public AlarmSettingsModel(UndoRedoCommandList UndoRedoCommandList, SerialEventModel SerialEventSettings, EventSettingsModel EventSettings) : base(UndoRedoCommandList)
		{
			// The channel collection records into the shared undo list, unlike each
			// AlarmMediaChannel's private list.
			AlarmMediaChannels = new MultiDataCollection<AlarmMediaChannel>(UndoRedoCommandList);

			AlarmMediaChannels.Changed += (object s, EventArgs e) =>
			{
				Change();
			};

            _Name = new AlarmMultiName(SerialEventSettings, EventSettings);
            _Name.Changed += (object s, EventArgs e) =>
            {
                Change();
				ExecuteNotifyChanged(GetPropertyName(() => Valid));
			};

           
			_AlarmMessage = new AlarmMultiMessage(SerialEventSettings);
			_AlarmMessage.Changed += (object s, EventArgs e) =>
			{
				Change();
			};

            // Only a change of the event's Name is relayed, as a property change of this model's
            // Name.
            EventSettings.PropertyChanged += (object s, System.ComponentModel.PropertyChangedEventArgs e) =>
            {
                if (e.PropertyName == GetPropertyName(() => EventSettings.Name))
                {
                    ExecuteNotifyChanged(GetPropertyName(() => Name));
                }
            };


		}

        public AlarmMultiName Name
        {
            get
            {
                return _Name;
            }
            set
            {
                SetPropertyUndoRedo(ref _Name, value, "Name");
 				ExecuteNotifyChanged(GetPropertyName(() => Valid));
			}
        }

        public bool Active
        {
            get
            {
                return _Active;
            }
            set
            {
                SetPropertyUndoRedo(ref _Active, value, "Active");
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
                // The first assignment, while the field is still null, bypasses undo, so the
                // initial priority cannot be undone; later changes are undoable.
                if (_AlarmPriority == null)
                {
                    SetPropertyWithoutUndo(ref _AlarmPriority, value, "AlarmPriority");
                }
                else
                {
                    SetPropertyUndoRedo(ref _AlarmPriority, value, "AlarmPriority");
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
                SetPropertyUndoRedo(ref _DefaultAlarmScene, value, "DefaultAlarmScene");
                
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
                SetPropertyUndoRedo(ref _AlarmScene, value, "AlarmScene");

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
                SetPropertyUndoRedo(ref _AlarmMessage, value, "AlarmMessage");
            }
        }

		public MultiDataCollection<AlarmMediaChannel> AlarmMediaChannels { get; set; }

		public ICommand AddAlarmMediaChannel
		{
			get
			{
				// Created once and cached. Each execution wraps the channel in a new MultiData
				// holding only that item and appends it. The command is disabled for a null
				// channel.
				_AddAlarmMediaChannel = _AddAlarmMediaChannel ?? new RelayCommand<AlarmMediaChannel>((AlarmMediaChannel o) =>
				{
					MultiData AlarmMediaChannel = new MultiData();
					AlarmMediaChannel.Add(o);
					AlarmMediaChannels.Add(AlarmMediaChannel);
				},

				(AlarmMediaChannel o) =>
				{
					return AlarmMediaChannels != null && o != null;
				});

				return _AddAlarmMediaChannel;
			}
		}

		/// <summary>
		/// An inactive alarm is always valid, whatever its name. An active one defers to the name's
		/// uniqueness check.
		/// </summary>
		public bool Valid
        {
            get
            {
                if(!_Active)
                {
                    return true;
                }

                return _Name.Valid;
            }
        }

        /// <summary>
        /// Write-only: the configuration is handed to the name builder, which re-announces its own
        /// Valid.
        /// </summary>
        public GSetConfigurationObject Resources
        {
            set
            {
                Name.Resources = value;
            }
        }

        /// <summary>
        /// Active, priority and scene settings are the same for every event; only the name, message
        /// and media channels vary by EventIndex.
        /// </summary>
        public override AlarmSettingsData GetEventSettings(int EventIndex)
        {
            return new AlarmSettingsData()
            {
                Active = Active,

                Name = Name.GetEventSettings(EventIndex),
                Message = AlarmMessage.GetEventSettings(EventIndex),
                Priority = this.AlarmPriority,
                DefaultAlarmScene = this.DefaultAlarmScene,
                AlarmScene = this.AlarmScene,

                MediaChannels = AlarmMediaChannels.GetEventSettings(EventIndex)
            };
        }
    }

}
