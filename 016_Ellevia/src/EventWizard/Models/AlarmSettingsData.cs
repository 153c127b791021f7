/*
 * Defines the alarm data produced for one event and the editable parts it is assembled from.
 * AlarmSettingsData is a plain snapshot. AlarmMediaChannel wraps a media channel struct, keeps its
 * own undo list for three play options and exposes the struct's name, state, camera flag and group
 * read-only. AlarmMultiName and AlarmMultiMessage extend MultiStringBuilder. The name is valid
 * only when no alarm in the configured resources already uses it, compared without regard to case.
 * The message skips the base check while its DifferentItemsAllowed flag is off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using GLibNET.WPF;

using Ellevia.Components.WPF;

namespace EventWizard.Models
{
    internal class AlarmPriority
    {
        public int Value { get; set; }
        public string Text { get; set; }
    }

    internal class AlarmSettingsData
    {
        public bool Active { get; set; }
        public string Name { get; set; }
        public string Message { get; set; }
        public AlarmPriority Priority { get; set; }
        public bool DefaultAlarmScene { get; set; }
        public string AlarmScene { get; set; }

        /// <summary>
        /// Filled from the media channel collection for one event index, so it holds only the
        /// channels that apply to that event.
        /// </summary>
        public IReadOnlyList<AlarmMediaChannel> MediaChannels { get; set; }
    }

    internal class AlarmMediaChannel : NotifyPropertyChangedBaseUndoRedoWidthCommands, ICloneable
    {
        protected UndoRedoCommandList _UndoRedoCommandList;

        protected bool _IncludePreHistory;
        protected bool _PlayAudio;
        protected ElleviaAlarmPlayMode _PlayMode = ElleviaAlarmPlayMode.elleviaAlarmPlayMode_LivePictures;

        /// <summary>
        /// After base(null) a fresh UndoRedoCommandList is installed, so each channel records its
        /// own property changes apart from the wizard's shared list.
        /// </summary>
        public AlarmMediaChannel(MediaChannelInfoStruct MediaChannel)
            : base(null)
        {
            this.MediaChannel = MediaChannel;
            _UndoRedoCommandList = new UndoRedoCommandList();
            SetNewUndoRedoList(_UndoRedoCommandList);
        }

        public object Clone()
        {
            // The copy wraps the same MediaChannel value but gets a new undo list; the
            // initializer's assignments go through SetPropertyUndoRedo on that new list.
            return new AlarmMediaChannel(MediaChannel)
            {
                IncludePreHistory = this.IncludePreHistory,
                PlayAudio = this.PlayAudio,
                PlayMode = this.PlayMode
            };
        }


        public MediaChannelInfoStruct MediaChannel { get; protected set; }

        public bool IncludePreHistory
        {
            get
            {
                return _IncludePreHistory;
            }
            set
            {
                // All three setters pass the same execute, undo and redo callbacks, so every
                // option change is handled alike by the inherited handlers.
                SetPropertyUndoRedo(ref _IncludePreHistory, value, new UndoRedoParameter() { OnExecute = OnUndoRedoExecute, OnUndo = OnUndoRedoUndo, OnRedo = OnUndoRedoRedo, Description = "IncludePreHistory" });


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
                SetPropertyUndoRedo(ref _PlayAudio, value, new UndoRedoParameter() { OnExecute = OnUndoRedoExecute, OnUndo = OnUndoRedoUndo, OnRedo = OnUndoRedoRedo, Description = "PlayAudio" });
            }
        }
        public ElleviaAlarmPlayMode PlayMode
        {
            get
            {
                return _PlayMode;
            }
            set
            {
                SetPropertyUndoRedo(ref _PlayMode, value, new UndoRedoParameter() { OnExecute = OnUndoRedoExecute, OnUndo = OnUndoRedoUndo, OnRedo = OnUndoRedoRedo, Description = "PlayMode" });

            }
        }

        
        #region Properties from MediaChannel

        public string Name { get { return MediaChannel.Name; } }

        public bool Active { get { return MediaChannel.Active; } }

        public bool TCCam { get { return MediaChannel.TCCam; } }

        public string Group { get { return MediaChannel.Group; } }

        #endregion

        /// <summary>
        /// Equality depends only on the wrapped MediaChannel; two channels with different play
        /// options still compare equal.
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

    internal class AlarmMultiName : MultiStringBuilder
    {
        private EventSettingsModel _EventSettings;

        private GSetConfigurationObject _Resources;

        public AlarmMultiName(SerialEventModel SerialEventSettings, EventSettingsModel EventSettings)
            : base(SerialEventSettings)
        {
            _EventSettings = EventSettings;
        }

        /// <summary>
        /// Copies the references to the event settings and the configuration. Assigning Resources
        /// here also re-announces Valid on the copy.
        /// </summary>
        public AlarmMultiName(AlarmMultiName Other)
            : base(Other)
        {
            _EventSettings = Other._EventSettings;
            Resources = Other.Resources;
        }

        public override object Clone()
        {
            return new AlarmMultiName(this);
        }

        /// <summary>
        /// A missing configuration counts as unique, so the name passes until Resources is set.
        /// Example: with an existing alarm "Door", the template "door" is rejected because the
        /// comparison ignores case.
        /// </summary>
        protected bool IsAlarmNameUnique(string AlarmName)
        {
            if (Resources == null)
            {
                return true;
            }

            return !Resources.Alarms.Any((Alarm x) => String.Compare(x.Name, AlarmName, true) == 0);


        }

        /// <summary>
        /// Validity checks only the template string, not the per-event names built from it.
        /// </summary>
        public override bool Valid
        {
            get
            {
                return IsAlarmNameUnique(Template);
      
            }
        }

        public GSetConfigurationObject Resources
        {
            get
            {
                return _Resources;
            }
            set
            {
                _Resources = value;
                // A new configuration can change whether the name is unique, so Valid is
                // re-announced to bindings.
                ExecuteNotifyChanged(GetPropertyName(() => Valid));
            }
        }

        #region Implementation of IDataErrorInfo

        public override string Error
        {
            get
            {
                return Ellevia.Components.WPF.Validators.DataErrorInfo.GetErrorString(this);
            }


        }

        /// <summary>
        /// Template gets only the uniqueness message; every other property falls back to the shared
        /// validator.
        /// </summary>
        public override string this[string PropertyName]
        {
            get
            {
                if(PropertyName == GetPropertyName(() => Template))
                {

                    if (!IsAlarmNameUnique(Template))
                    {
                        return EventWizard.StringTables.GetString("str_Ewd_Ast_Alarmname_is_not_unique");
                    }

                    return null;
                }

                return Ellevia.Components.WPF.Validators.DataErrorInfo.GetPropertyErrorString(PropertyName, this);
            }
        }
        #endregion

    }

	internal class AlarmMultiMessage : MultiStringBuilder
	{
		protected bool _DifferentItemsAllowed;

		public AlarmMultiMessage(SerialEventModel SerialEventSettings)
			: base(SerialEventSettings)
		{

		}

		public AlarmMultiMessage(AlarmMultiMessage Other)
			: base(Other)
		{
			_DifferentItemsAllowed = Other._DifferentItemsAllowed;
		}

		public override object Clone()
		{
			return new AlarmMultiMessage(this);
		}

		#region Properties

		public bool DifferentItemsAllowed
		{
			get
			{
				return _DifferentItemsAllowed;
			}
			set
			{
				// Toggling the flag changes which check Valid uses, so Valid is re-announced after
				// the undoable set.
				SetPropertyUndoRedo(ref _DifferentItemsAllowed, value, "DifferentItemsAllowed");
				ExecuteNotifyChanged(GetPropertyName(() => Valid));
			}
		}

		#endregion

		public override bool Valid
		{
			get
			{
				// While the flag is off, validation always passes; only when it is on does the
				// base check apply.
				if (!DifferentItemsAllowed)
				{
					return true;
				}

 				return base.Valid;
			}
		}
	}
}
