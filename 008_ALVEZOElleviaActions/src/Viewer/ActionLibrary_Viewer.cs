using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
using System;

/// <summary>Actions for viewer control from a rule.</summary>
namespace ALVEZO.Ellevia.Actions.Viewer
{
    using System = global::System;
    /// <summary>Forces the camera cycle to skip to the next camera.</summary>
    public class CameraCycleNext : ElleviaAction
    {
        /// <summary />
        public CameraCycleNext(TPlcMediaChannelID Viewer)
        : base("CameraCycleNext")
        {
            // Viewer is the only parameter of this action. Without it, no viewer is named to
            // advance its cycle.
            this.Viewer = Viewer;
        }

        /// <summary />
        public CameraCycleNext()
            : base("CameraCycleNext")
        {
        }

        /// <summary />
        public CameraCycleNext(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // A default-constructed action has no Viewer until one is assigned. Use this to check
            // that before sending.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer instance.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                // Read by key "Viewer". The same key is shared by every cycle action in this
                // namespace.
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
    }

    /// <summary>Pauses the camera cycle with the current camera.</summary>
    public class CameraCyclePause : ElleviaAction
    {
        /// <summary />
        public CameraCyclePause(TPlcMediaChannelID Viewer)
        : base("CameraCyclePause")
        {
            // Pausing keeps the current camera. Only the viewer is addressed, and no cycle is
            // named.
            this.Viewer = Viewer;
        }

        /// <summary />
        public CameraCyclePause()
            : base("CameraCyclePause")
        {
        }

        /// <summary />
        public CameraCyclePause(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer instance.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
    }

    /// <summary>Forces the camera cycle to skip to the previos camera.</summary>
    public class CameraCyclePrev : ElleviaAction
    {
        /// <summary />
        public CameraCyclePrev(TPlcMediaChannelID Viewer)
        : base("CameraCyclePrev")
        {
            // The counterpart of CameraCycleNext. It is addressed by viewer only.
            this.Viewer = Viewer;
        }

        /// <summary />
        public CameraCyclePrev()
            : base("CameraCyclePrev")
        {
        }

        /// <summary />
        public CameraCyclePrev(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer instance.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
    }

    /// <summary>Resumes the camera cycle.</summary>
    public class CameraCycleResume : ElleviaAction
    {
        /// <summary />
        public CameraCycleResume(TPlcMediaChannelID Viewer)
        : base("CameraCycleResume")
        {
            // Resumes whatever cycle the viewer last paused. No cycle ID is carried, so the viewer
            // decides which one.
            this.Viewer = Viewer;
        }

        /// <summary />
        public CameraCycleResume()
            : base("CameraCycleResume")
        {
        }

        /// <summary />
        public CameraCycleResume(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer instance.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
    }

    /// <summary>Starts a camera cycle with startup parameters.</summary>
    public class CameraCycleStart : ElleviaAction
    {
        /// <summary />
        public CameraCycleStart(TPlcMediaChannelID Viewer, System.Int32 CycleID, System.String CycleName)
        : base("CameraCycleStart")
        {
            // Both CycleID and CycleName are set here. Which of the two the server uses to find
            // the cycle is not decided in this class.
            this.Viewer = Viewer;
            this.CycleID = CycleID;
            this.CycleName = CycleName;
        }

        /// <summary />
        public CameraCycleStart()
            : base("CameraCycleStart")
        {
        }

        /// <summary />
        public CameraCycleStart(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer instance.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean CycleIDExists()
        {
            // The parameterless constructor leaves CycleID unset. Check this before reading.
            return Parameters["CycleID"].Exists();
        }
        
        /// <summary>The ID of the camera cycle to run.</summary>
        public System.Int32 CycleID
        {
            get
            {
                // The ID is read as a 32-bit number, unlike the 64-bit alarm IDs elsewhere in this
                // file.
                return Parameters["CycleID"].AsNumeric32Bit();
            }
            set
            {
                // Stored as a 32-bit integer. Values above Int32.MaxValue cannot be expressed
                // here.
                Parameters["CycleID"].SetAsNumeric32Bit(value);
            }
        }
        
        /// <summary />
        public System.Boolean CycleNameExists()
        {
            // Optional alongside CycleID. Check it before reading.
            return Parameters["CycleName"].Exists();
        }
        
        /// <summary>The name of the camera cycle to run.</summary>
        public System.String CycleName
        {
            get
            {
                // The name is passed through as stored, with no trimming or validation.
                return Parameters["CycleName"].AsString();
            }
            set
            {
                Parameters["CycleName"].SetAsString(value);
            }
        }
    }

    /// <summary>Stops the camera cycle.</summary>
    public class CameraCycleStop : ElleviaAction
    {
        /// <summary />
        public CameraCycleStop(TPlcMediaChannelID Viewer)
        : base("CameraCycleStop")
        {
            // Stop is addressed by viewer only, like Pause and Resume.
            this.Viewer = Viewer;
        }

        /// <summary />
        public CameraCycleStop()
            : base("CameraCycleStop")
        {
        }

        /// <summary />
        public CameraCycleStop(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer instance.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
    }

    /// <summary>Sends a marker to all alarm lists currently kept by a viewer.</summary>
    public class VCAlarmQueueConfirm : ElleviaAction
    {
        /// <summary />
        public VCAlarmQueueConfirm(TPlcMediaChannelID Viewer, PlcViewerAlarmQueueSelection SelectionMode)
        : base("VCAlarmQueueConfirm")
        {
            // Confirms by selection mode alone, with no alarm ID or type. The SelectionMode value
            // decides which queue entries are affected.
            this.Viewer = Viewer;
            this.SelectionMode = SelectionMode;
        }

        /// <summary />
        public VCAlarmQueueConfirm()
            : base("VCAlarmQueueConfirm")
        {
        }

        /// <summary />
        public VCAlarmQueueConfirm(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer that should do this job.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean SelectionModeExists()
        {
            // Without SelectionMode, the action does not say which alarm queue to apply.
            return Parameters["SelectionMode"].Exists();
        }
        
        /// <summary>The alarm queue of the viewer that should be applied.</summary>
        public PlcViewerAlarmQueueSelection SelectionMode
        {
            get
            {
                // Unchecked cast. An integer PlcViewerAlarmQueueSelection does not declare passes
                // through.
                return (PlcViewerAlarmQueueSelection)Parameters["SelectionMode"].AsEnum();
            }
            set
            {
                // The flag must stay EnumPlcViewerAlarmQueueSelection so the stored integer is
                // typed as a queue selection.
                Parameters["SelectionMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmQueueSelection);
            }
        }
    }

    /// <summary>Sends a marker to all alarm lists currently kept by a viewer.</summary>
    public class VCAlarmQueueConfirmByInstance : ElleviaAction
    {
        /// <summary />
        public VCAlarmQueueConfirmByInstance(TPlcMediaChannelID Viewer, System.Int64 AlarmID)
        : base("VCAlarmQueueConfirmByInstance")
        {
            // AlarmID is 64-bit. By the property summary, 0 confirms all alarms of this type
            // instead of a single alarm.
            this.Viewer = Viewer;
            this.AlarmID = AlarmID;
        }

        /// <summary />
        public VCAlarmQueueConfirmByInstance()
            : base("VCAlarmQueueConfirmByInstance")
        {
        }

        /// <summary />
        public VCAlarmQueueConfirmByInstance(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer that should do this job.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean AlarmIDExists()
        {
            // When AlarmID is missing, the getter's result does not distinguish "unset" from the 0
            // meaning "all". Check existence first.
            return Parameters["AlarmID"].Exists();
        }
        
        /// <summary>Alarm ID to be marked as confirmed, or 0 to mark all alarms of this type as confirmed.</summary>
        public System.Int64 AlarmID
        {
            get
            {
                // Read as a 64-bit number to match the Int64 property type.
                return Parameters["AlarmID"].AsNumeric64Bit();
            }
            set
            {
                // Passing 0 widens the action from one alarm to all alarms of this type, according
                // to the property summary.
                Parameters["AlarmID"].SetAsNumeric64Bit(value);
            }
        }
    }

    /// <summary>Sends a marker to all alarm lists currently kept by a viewer.</summary>
    public class VCAlarmQueueConfirmByType : ElleviaAction
    {
        /// <summary />
        public VCAlarmQueueConfirmByType(TPlcMediaChannelID Viewer, TPlcEventTypeID TypeID, PlcViewerAlarmQueueSelection SelectionMode)
        : base("VCAlarmQueueConfirmByType")
        {
            // TypeID of -1 matches all alarm types, according to the property summary. Combined
            // with SelectionMode, that covers every alarm in the chosen queue.
            this.Viewer = Viewer;
            this.TypeID = TypeID;
            this.SelectionMode = SelectionMode;
        }

        /// <summary />
        public VCAlarmQueueConfirmByType()
            : base("VCAlarmQueueConfirmByType")
        {
        }

        /// <summary />
        public VCAlarmQueueConfirmByType(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer that should do this job.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean TypeIDExists()
        {
            // Check this before reading TypeID on an action built without it.
            return Parameters["TypeID"].Exists();
        }
        
        /// <summary>If set then this is the event type that must match for the alarm. If it is -
        /// 1, then this alarm type is ignored (i.e. all alarm types match).</summary>
        public TPlcEventTypeID TypeID
        {
            get
            {
                // Read as an event type ID, not as a plain integer. The -1 wildcard described
                // above applies to this value.
                return Parameters["TypeID"].AsEventType();
            }
            set
            {
                // Stores the event type ID. Setting the -1 wildcard removes type filtering.
                Parameters["TypeID"].SetAsEventType(value);
            }
        }
        
        /// <summary />
        public System.Boolean SelectionModeExists()
        {
            // Check this before reading SelectionMode.
            return Parameters["SelectionMode"].Exists();
        }
        
        /// <summary>The alarm queue of the viewer that should be applied.</summary>
        public PlcViewerAlarmQueueSelection SelectionMode
        {
            get
            {
                // Unchecked cast to PlcViewerAlarmQueueSelection.
                return (PlcViewerAlarmQueueSelection)Parameters["SelectionMode"].AsEnum();
            }
            set
            {
                // The flag must match the queue selection enum.
                Parameters["SelectionMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmQueueSelection);
            }
        }
    }

    /// <summary>Sends a marker to remove all entries in the matching alarm lists currently kept by
    /// a viewer.</summary>
    public class VCAlarmQueueRemove : ElleviaAction
    {
        /// <summary />
        public VCAlarmQueueRemove(TPlcMediaChannelID Viewer, PlcViewerAlarmQueueSelection SelectionMode)
        : base("VCAlarmQueueRemove")
        {
            // Removes every entry in the queues chosen by SelectionMode. No ID or type narrows the
            // scope.
            this.Viewer = Viewer;
            this.SelectionMode = SelectionMode;
        }

        /// <summary />
        public VCAlarmQueueRemove()
            : base("VCAlarmQueueRemove")
        {
        }

        /// <summary />
        public VCAlarmQueueRemove(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer that should do this job.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean SelectionModeExists()
        {
            // Check this before reading SelectionMode.
            return Parameters["SelectionMode"].Exists();
        }
        
        /// <summary>The alarm queue of the viewer that should be applied.</summary>
        public PlcViewerAlarmQueueSelection SelectionMode
        {
            get
            {
                // Unchecked cast to PlcViewerAlarmQueueSelection.
                return (PlcViewerAlarmQueueSelection)Parameters["SelectionMode"].AsEnum();
            }
            set
            {
                // The flag must match the queue selection enum.
                Parameters["SelectionMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmQueueSelection);
            }
        }
    }

    /// <summary>Sends a marker to remove one matching entry from the matching alarm lists currently
    /// kept by a viewer.</summary>
    public class VCAlarmQueueRemoveByInstance : ElleviaAction
    {
        /// <summary />
        public VCAlarmQueueRemoveByInstance(TPlcMediaChannelID Viewer, System.Int64 AlarmID)
        : base("VCAlarmQueueRemoveByInstance")
        {
            // By the property summary, AlarmID 0 removes all alarms of this type rather than one
            // entry.
            this.Viewer = Viewer;
            this.AlarmID = AlarmID;
        }

        /// <summary />
        public VCAlarmQueueRemoveByInstance()
            : base("VCAlarmQueueRemoveByInstance")
        {
        }

        /// <summary />
        public VCAlarmQueueRemoveByInstance(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer that should do this job.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean AlarmIDExists()
        {
            // Check existence before reading. A missing ID should not be confused with the 0
            // meaning "all".
            return Parameters["AlarmID"].Exists();
        }
        
        /// <summary>Alarm ID to be removed, or 0 to remove all alarms of this type from lists.</summary>
        public System.Int64 AlarmID
        {
            get
            {
                // 64-bit read, matching the Int64 property.
                return Parameters["AlarmID"].AsNumeric64Bit();
            }
            set
            {
                // Setting 0 removes every alarm of this type from the lists, according to the
                // summary.
                Parameters["AlarmID"].SetAsNumeric64Bit(value);
            }
        }
    }

    /// <summary>Sends a marker to remove all entries of the given type from the matching alarm lists
    /// currently kept by a viewer.</summary>
    public class VCAlarmQueueRemoveByType : ElleviaAction
    {
        /// <summary />
        public VCAlarmQueueRemoveByType(TPlcMediaChannelID Viewer, TPlcEventTypeID TypeID, PlcViewerAlarmQueueSelection SelectionMode)
        : base("VCAlarmQueueRemoveByType")
        {
            // TypeID -1 matches all types, so this behaves like VCAlarmQueueRemove for the
            // selected queue.
            this.Viewer = Viewer;
            this.TypeID = TypeID;
            this.SelectionMode = SelectionMode;
        }

        /// <summary />
        public VCAlarmQueueRemoveByType()
            : base("VCAlarmQueueRemoveByType")
        {
        }

        /// <summary />
        public VCAlarmQueueRemoveByType(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer that should do this job.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean TypeIDExists()
        {
            // Check this before reading TypeID.
            return Parameters["TypeID"].Exists();
        }
        
        /// <summary>If set then this is the event type that must match for the alarm. If it is -
        /// 1, then this alarm type is ignored (i.e. all alarm types match).</summary>
        public TPlcEventTypeID TypeID
        {
            get
            {
                // Read as an event type ID. The -1 wildcard applies to this value.
                return Parameters["TypeID"].AsEventType();
            }
            set
            {
                // Storing -1 disables type filtering for the removal.
                Parameters["TypeID"].SetAsEventType(value);
            }
        }
        
        /// <summary />
        public System.Boolean SelectionModeExists()
        {
            // Check this before reading SelectionMode.
            return Parameters["SelectionMode"].Exists();
        }
        
        /// <summary>The alarm queue of the viewer that should be applied.</summary>
        public PlcViewerAlarmQueueSelection SelectionMode
        {
            get
            {
                // Unchecked cast to PlcViewerAlarmQueueSelection.
                return (PlcViewerAlarmQueueSelection)Parameters["SelectionMode"].AsEnum();
            }
            set
            {
                // The flag must match the queue selection enum.
                Parameters["SelectionMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmQueueSelection);
            }
        }
    }

    /// <summary>Sends a marker to selects all alarm elements currently kept by a viewer.</summary>
    public class VCAlarmQueueSelect : ElleviaAction
    {
        /// <summary />
        public VCAlarmQueueSelect(TPlcMediaChannelID Viewer, PlcViewerAlarmQueueSelection SelectionMode)
        : base("VCAlarmQueueSelect")
        {
            // Selects by queue only. No ID or type restricts which elements are selected.
            this.Viewer = Viewer;
            this.SelectionMode = SelectionMode;
        }

        /// <summary />
        public VCAlarmQueueSelect()
            : base("VCAlarmQueueSelect")
        {
        }

        /// <summary />
        public VCAlarmQueueSelect(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer that should do this job.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean SelectionModeExists()
        {
            // Check this before reading SelectionMode.
            return Parameters["SelectionMode"].Exists();
        }
        
        /// <summary>The alarm queue of the viewer that should be applied.</summary>
        public PlcViewerAlarmQueueSelection SelectionMode
        {
            get
            {
                // Unchecked cast to PlcViewerAlarmQueueSelection.
                return (PlcViewerAlarmQueueSelection)Parameters["SelectionMode"].AsEnum();
            }
            set
            {
                // The flag must match the queue selection enum.
                Parameters["SelectionMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmQueueSelection);
            }
        }
    }

    /// <summary>Sends a marker to selects one alarm elements currently kept by a viewer.</summary>
    public class VCAlarmQueueSelectByInstance : ElleviaAction
    {
        /// <summary />
        public VCAlarmQueueSelectByInstance(TPlcMediaChannelID Viewer, System.Int64 AlarmID)
        : base("VCAlarmQueueSelectByInstance")
        {
            // By the property summary, AlarmID 0 selects all alarms of this type.
            this.Viewer = Viewer;
            this.AlarmID = AlarmID;
        }

        /// <summary />
        public VCAlarmQueueSelectByInstance()
            : base("VCAlarmQueueSelectByInstance")
        {
        }

        /// <summary />
        public VCAlarmQueueSelectByInstance(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer that should do this job.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean AlarmIDExists()
        {
            // Check existence first, so that an unset ID is not read as the 0 wildcard.
            return Parameters["AlarmID"].Exists();
        }
        
        /// <summary>Alarm ID to be selected, or 0 to select all alarms of this type.</summary>
        public System.Int64 AlarmID
        {
            get
            {
                // 64-bit read, matching the Int64 property.
                return Parameters["AlarmID"].AsNumeric64Bit();
            }
            set
            {
                // Setting 0 selects all alarms of this type, according to the summary.
                Parameters["AlarmID"].SetAsNumeric64Bit(value);
            }
        }
    }

    /// <summary>Sends a marker to selects all alarm elements of the given type currently kept by
    /// a viewer.</summary>
    public class VCAlarmQueueSelectByType : ElleviaAction
    {
        /// <summary />
        public VCAlarmQueueSelectByType(TPlcMediaChannelID Viewer, TPlcEventTypeID TypeID, PlcViewerAlarmQueueSelection SelectionMode)
        : base("VCAlarmQueueSelectByType")
        {
            // TypeID -1 matches all types, according to the property summary.
            this.Viewer = Viewer;
            this.TypeID = TypeID;
            this.SelectionMode = SelectionMode;
        }

        /// <summary />
        public VCAlarmQueueSelectByType()
            : base("VCAlarmQueueSelectByType")
        {
        }

        /// <summary />
        public VCAlarmQueueSelectByType(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer that should do this job.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean TypeIDExists()
        {
            // Check this before reading TypeID.
            return Parameters["TypeID"].Exists();
        }
        
        /// <summary>If set then this is the event type that must match for the alarm. If it is -
        /// 1, then this alarm type is ignored (i.e. all alarm types match).</summary>
        public TPlcEventTypeID TypeID
        {
            get
            {
                // Read as an event type ID. The -1 wildcard applies to this value.
                return Parameters["TypeID"].AsEventType();
            }
            set
            {
                // Storing -1 makes the selection ignore alarm type.
                Parameters["TypeID"].SetAsEventType(value);
            }
        }
        
        /// <summary />
        public System.Boolean SelectionModeExists()
        {
            // Check this before reading SelectionMode.
            return Parameters["SelectionMode"].Exists();
        }
        
        /// <summary>The alarm queue of the viewer that should be applied.</summary>
        public PlcViewerAlarmQueueSelection SelectionMode
        {
            get
            {
                // Unchecked cast to PlcViewerAlarmQueueSelection.
                return (PlcViewerAlarmQueueSelection)Parameters["SelectionMode"].AsEnum();
            }
            set
            {
                // The flag must match the queue selection enum.
                Parameters["SelectionMode"].SetAsEnum((int)value, ParameterFlag.EnumPlcViewerAlarmQueueSelection);
            }
        }
    }

    /// <summary>Changes the currently displayed graphical map of a viewer. The event syntax must
    /// take into account that the map rules is normally triggered by viewer events itself
    /// (e.g. MapViewerSelectionChanged). Therefo the syntax contains a NonBlocking directive
    /// which prevents the viewer framework from waiting for completion of this action.</summary>
    public class VCChangeMapByName : ElleviaAction
    {
        /// <summary />
        public VCChangeMapByName(TPlcMediaChannelID Viewer, System.String Map)
        : base("VCChangeMapByName")
        {
            // The map is named by path string, not by ID. The string must match a map path the
            // viewer knows, such as /subdir1/subdir2/map.
            this.Viewer = Viewer;
            this.Map = Map;
        }

        /// <summary />
        public VCChangeMapByName()
            : base("VCChangeMapByName")
        {
        }

        /// <summary />
        public VCChangeMapByName(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer that should do this job.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean MapExists()
        {
            // Check this before reading Map on an action built without it.
            return Parameters["Map"].Exists();
        }
        
        /// <summary>The name of the map by relative or absolute directory path. E.g. /subdir1/subdir2/map</summary>
        public System.String Map
        {
            get
            {
                // Returned as stored. Relative or absolute paths are not resolved here.
                return Parameters["Map"].AsString();
            }
            set
            {
                // The path is stored verbatim. Resolving relative against absolute forms is left
                // to the receiver.
                Parameters["Map"].SetAsString(value);
            }
        }
    }

    /// <summary>Changes the currently displayed scene of a viewer. The event syntax must take into
    /// account that the scene rules is normally triggered by viewer events itself (e.g.
    /// SceneViewerSelectionChanged). Therefo the syntax contains a NonBlocking directive
    /// which prevents the viewer framework from waiting for completion of this action.</summary>
    public class VCChangeSceneByName : ElleviaAction
    {
        /// <summary />
        public VCChangeSceneByName(TPlcMediaChannelID Viewer, System.String Scene)
        : base("VCChangeSceneByName")
        {
            // The scene is named by path string, such as /subdir1/subdir2/scene. It must match a
            // scene the viewer knows.
            this.Viewer = Viewer;
            this.Scene = Scene;
        }

        /// <summary />
        public VCChangeSceneByName()
            : base("VCChangeSceneByName")
        {
        }

        /// <summary />
        public VCChangeSceneByName(IGCoreAction nativeAction)
            : base(nativeAction)
        {
        }
        
        /// <summary />
        public System.Boolean ViewerExists()
        {
            // Check this before sending a default-constructed action.
            return Parameters["Viewer"].Exists();
        }
        
        /// <summary>The viewer that should do this job.</summary>
        public TPlcMediaChannelID Viewer
        {
            get
            {
                return Parameters["Viewer"].AsMediaChannel();
            }
            set
            {
                Parameters["Viewer"].SetAsMediaChannel(value);
            }
        }
        
        /// <summary />
        public System.Boolean SceneExists()
        {
            // Check this before reading Scene on an action built without it.
            return Parameters["Scene"].Exists();
        }
        
        /// <summary>The name of the scene by relative or absolute directory path. E.g. /subdir1/subdir2/scene</summary>
        public System.String Scene
        {
            get
            {
                // Returned as stored, with no path resolution here.
                return Parameters["Scene"].AsString();
            }
            set
            {
                // The path is stored verbatim. Interpretation is left to the receiver.
                Parameters["Scene"].SetAsString(value);
            }
        }
    }
}
