/*
 * Wraps a native COM action object (IGCoreAction) so managed code can create, serialize, inspect
 * and edit it. An instance gets its native object in one of two ways. It can create one by name,
 * by code, from a text buffer, from a binary buffer or from an event record. Or it can take one
 * passed in, which it clones by a binary round trip unless told to adopt it. Parameters are
 * reached through TParameters, whose indexer hands out TParameter handles that forward every read
 * and write, by name, to that same native object. Dispose or the finalizer releases the COM
 * reference, after which Valid reports false.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions
{
	public class ElleviaAction : IDisposable
	{
        /// <summary>
        /// Native object this wrapper holds a COM reference to; it is set in a constructor and
        /// cleared only by Dispose.
        /// </summary>
        private IGCoreAction _Action;
        private TParameters _Parameters;

        /// <summary>
        /// Counts clone calls across all instances in the process; it is incremented and never read
        /// in this class.
        /// </summary>
        private static UInt64 CloneCounter = 0;

        public IGCoreAction Action => _Action;
        public TParameters Parameters => _Parameters;

        /// <summary>
        /// False once Dispose has cleared the native reference, or if a create-by-name or
        /// create-by-code call left it null.
        /// </summary>
        public Boolean Valid => (Action != null);

		~ElleviaAction()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
		}

		/// <summary>
		/// Both the finalizer path and the explicit path release the COM reference. Only the
		/// explicit path clears the parameter accessor and suppresses finalization, as in the
		/// standard dispose pattern. A second call finds Action null and releases nothing.
		/// </summary>
		private void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				_Parameters = null;
				GC.SuppressFinalize(this);
			}

			if (Action != null)
			{
				Marshal.ReleaseComObject(_Action);
			}
			_Action = null;
		}

		/// <summary>
		/// Serializes through BinaryBuffer on every conversion, so each use calls into the native
		/// object.
		/// </summary>
		public static implicit operator Byte[](ElleviaAction action)
		{
			return action.BinaryBuffer;
		}

		/// <summary>
		/// With clone true the wrapper gets its own native copy and the caller keeps its reference.
		/// With false it adopts nativeAction and releases it on Dispose.
		/// </summary>
		public ElleviaAction(IGCoreAction nativeAction, Boolean clone)
		{
			if (clone)
			{
				_Action = ElleviaAction.clone(nativeAction);
			}
			else
			{
				_Action = nativeAction;
			}
			_Parameters = new TParameters(_Action);
		}

		/// <summary>
		/// Clones by default, so this wrapper's edits and release never reach an action that
		/// someone else holds.
		/// </summary>
		public ElleviaAction(IGCoreAction nativeAction) : this(nativeAction, true)
        {
        }

		/// <summary>
		/// The result code of the native create call is not checked; Valid shows whether an action
		/// was produced.
		/// </summary>
		public ElleviaAction(string actionName)
		{
			ElleviaAct.CreateIElleviaActionByName(out _Action, actionName);
			_Parameters = new TParameters(_Action);
		}

		public ElleviaAction(ActionCode.Code actionCode)
		{
			ElleviaAct.CreateIElleviaActionByCode(out _Action, actionCode);
			_Parameters = new TParameters(_Action);
		}

		/// <summary>
		/// Returns null when the native parser reports a nonzero code. On zero the new native
		/// object is adopted rather than cloned, because nothing else holds it.
		/// </summary>
		public static ElleviaAction Create(String buffer)
		{
			if (ElleviaAct.CreateIElleviaActionFromTextBuffer(out IGCoreAction action, buffer, buffer.Length) == 0)
			{
				return new ElleviaAction(action, false);
			}
			return null;
		}

		public static ElleviaAction Create(Byte[] buffer)
		{
			if (ElleviaAct.CreateIElleviaActionFromBinBuffer(out IGCoreAction action, buffer, buffer.Length) == 0)
			{
				return new ElleviaAction(action, false);
			}
			return null;
		}

		/// <summary>
		/// The transfer record is deinitialized after the native call whether or not it succeeded,
		/// so a null return still frees it.
		/// </summary>
		public static ElleviaAction Create(TPlcActionEventDataRecord data)
		{
			TPlcActionEventDataRecordBase rec = data.CreateTransferRecord();

			ElleviaAction action = null;
			if (ElleviaAct.CreateIElleviaActionFromEventData(out IGCoreAction act, ref rec) == 0)
			{
				action = new ElleviaAction(act, false);
			}
			TPlcActionEventDataRecordBase.Deinitialize(ref rec);
			return action;
		}

		/// <summary>
		/// Copies by writing the action to a binary buffer and parsing that buffer into a new
		/// native object.
		/// </summary>
		internal static IGCoreAction clone(IGCoreAction action)
		{
			action.WriteToBinBuffer(out byte[] data, out int size);
			ElleviaAct.CreateIElleviaActionFromBinBuffer(out IGCoreAction clone_action, data, size);
			++CloneCounter;
			return clone_action;
		}

        public String ActionText
        {
            get
            {
                // Each read asks the native object to render the text again; nothing is cached.
                Action.WriteToTextInternal(out string result);
                return result;
            }
        }

		public string PlainText
        {
            get
            {
                Action.WriteToTextPlain(out string result);
                return result;
            }
        }

		public Byte[] BinaryBuffer
		{
			get
			{
				// The size output is ignored and the array is returned as received.
				Action.WriteToBinBuffer(out byte[] result, out int size);
				return result;
			}
		}


		public TPlcActionEventDataRecord EventData
		{
			get
			{
				// The record is initialized before GetEventData fills it, then wrapped in a
				// managed TPlcActionEventDataRecord.
				TPlcActionEventDataRecordBase rec = new TPlcActionEventDataRecordBase();
				TPlcActionEventDataRecordBase.Initialize(ref rec);
				Action.GetEventData(ref rec);
				return new TPlcActionEventDataRecord(rec);
			}
		}

		public ALVEZO.Ellevia.PLC.ActionClass.Code ActionClassCode => Action.GetActionClassCode();

		/// <summary>
		/// The native getter returns a pointer to a UTF-16 string, which is copied into a managed
		/// string here; a zero pointer yields null.
		/// </summary>
		public String ActionClassName => Marshal.PtrToStringUni(Action.GetActionClassName());

		public ActionCode.Code ActionCode => Action.GetActionCode();

		public String ActionName => Marshal.PtrToStringUni(Action.GetActionName());

		public String ActionPlainName => Marshal.PtrToStringUni(Action.GetActionPlainName());

		public String ActionDescription => Marshal.PtrToStringUni(Action.GetActionDescription());

		public ActionPriority ActionPriority => Action.GetActionPriority();

		public Int32 ActionFlags => Action.GetActionFlags();

		/// <summary>
		/// Calls the native factory on every access, so each read gives a new template object.
		/// </summary>
		public IGCoreMatchAction TemplateAction => Action.CreateTemplateAction();

		/// <summary>
		/// Handle for one parameter name. It does not check that the parameter exists and does not
		/// own the action. Every call goes to the native object of the owning ElleviaAction.
		/// </summary>
		public class TParameter
		{
			protected readonly IGCoreAction _Action;
			protected readonly String _Name;

			public TParameter(IGCoreAction action, String name)
			{
				_Action = action;
				_Name = name;
			}

			public Boolean Exists() => _Action.HasParameter(_Name);
			public void Erase() => _Action.RemoveParameter(_Name);

			public ParameterType ParameterType => _Action.GetParameterType(_Name);
			public ParameterFlag ParameterFlags => _Action.GetParameterFlags(_Name);

			/// <summary>
			/// Each getter reads the value through an out parameter of the native call and does not
			/// check first that the named parameter exists.
			/// </summary>
			public Boolean AsBoolean()
			{
				_Action.GetParameterAsBoolean(_Name, out bool result);
				return result;
			}

			public Int32 AsNumeric32Bit()
			{
				_Action.GetParameterAsNumeric32Bit(_Name, out Int32 result);
				return result;
			}

			public Int64 AsNumeric64Bit()
			{
				_Action.GetParameterAsNumeric64Bit(_Name, out Int64 result);
				return result;
			}

			public Double AsNumericFloat()
			{
				_Action.GetParameterAsNumericFloat(_Name, out double result);
				return result;
			}

			public String AsString()
			{
				// The empty string is replaced by whatever the native call writes to the out
				// parameter.
				var result = "";
				_Action.GetParameterAsString(_Name, out result);
				return result;
			}

			/// <summary>
			/// Dates are stored natively as Int64. ElleviaAct.ConvertDateTime maps them in both
			/// directions.
			/// </summary>
			public DateTimeOffset AsDateTime()
			{
				_Action.GetParameterAsDateTime(_Name, out Int64 dt);
				return ElleviaAct.ConvertDateTime(dt);
			}

			public Guid AsGuid()
			{
				_Action.GetParameterAsGuid(_Name, out Guid result);
				return result;
			}

			public TPlcEventTypeID AsEventType()
			{
				_Action.GetParameterAsEventType(_Name, out TPlcEventTypeIDBase result);
				// Copies the identifier and name from the native struct into a new managed
				// TPlcEventTypeID; the initializer overwrites the constructor arguments.
				return new TPlcEventTypeID(0, "") { EventTypeID = result.EventTypeID, EventName = result.EventName };
			}

			public TPlcMediaChannelID AsMediaChannel()
			{
				_Action.GetParameterAsMediaChannel(_Name, out TPlcMediaChannelIDBase result);
				return new TPlcMediaChannelID() { ChannelID = result.ChannelID, ChannelName = result.ChannelName, GlobalNo = result.GlobalNo };
			}

			public TPlcResourceID AsResource()
			{
				_Action.GetParameterAsResource(_Name, out TPlcResourceIDBase result);
				return new TPlcResourceID(Guid.Empty, "") { ResourceID = result.ResourceID, ResourceName = result.ResourceName };
			}

			public TPlcRect AsRect()
			{
				_Action.GetParameterAsRect(_Name, out TPlcRect result);
				return result;
			}

			public TPlcVideoResultData[] AsVideoResultDataSet()
			{
				// The native call gives a pointer to size consecutive structs. With size 3 they
				// are read at offsets 0, s and 2s, where s is the marshaled size of
				// TPlcVideoResultData. A size of 0 gives an empty array.
				_Action.GetParameterAsVideoResultDataSet(_Name, out IntPtr result_ptr, out UInt32 size);
				TPlcVideoResultData[] results = new TPlcVideoResultData[size];
				for (var i = 0; i < size; ++i)
				{
					results[i] = (TPlcVideoResultData)Marshal.PtrToStructure(result_ptr, typeof(TPlcVideoResultData));
					result_ptr += Marshal.SizeOf(typeof(TPlcVideoResultData));
				}
				return results;
			}

			/// <summary>
			/// Enums are read back as plain 32-bit numbers, and callers cast them to their enum
			/// type.
			/// </summary>
			public Int32 AsEnum()
			{
				_Action.GetParameterAsNumeric32Bit(_Name, out Int32 value);
				return value;
			}

			public void SetAsBoolean(Boolean value) => _Action.SetParameterAsBoolean(_Name, value);
			public void SetAsNumeric32Bit(Int32 value) => _Action.SetParameterAsNumeric32Bit(_Name, value);
			/// <summary>
			/// Passes a reference to the method parameter's own copy, so the caller's variable is
			/// never touched.
			/// </summary>
			public void SetAsNumeric64Bit(Int64 value) => _Action.SetParameterAsNumeric64Bit(_Name, ref value);
			public void SetAsNumericFloat(Double value) => _Action.SetParameterAsNumericFloat(_Name, ref value);
			public void SetAsString(String value) => _Action.SetParameterAsString(_Name, value);
			/// <summary>
			/// Converts to the native Int64 form with the same ElleviaAct.ConvertDateTime that
			/// AsDateTime uses.
			/// </summary>
			public void SetAsDateTime(DateTimeOffset value) { Int64 v = ElleviaAct.ConvertDateTime(value); _Action.SetParameterAsDateTime(_Name, ref v); }
			public void SetAsGuid(Guid value) => _Action.SetParameterAsGuid(_Name, ref value);
			/// <summary>
			/// The name is copied to CoTaskMem as UTF-16 and its pointer stored in the struct. That
			/// memory is freed right after the native call, so the pointer is valid only during it.
			/// </summary>
			public void SetAsEventType(TPlcEventTypeID value)
			{
				var pName = Marshal.StringToCoTaskMemUni(value.EventName);
				TPlcEventTypeIDBase type_id = new TPlcEventTypeIDBase();
				type_id.SetInternalName(pName);
				type_id.EventTypeID = value.EventTypeID;
				_Action.SetParameterAsEventType(_Name, ref type_id);
				Marshal.FreeCoTaskMem(pName);
			}

			public void SetAsMediaChannel(TPlcMediaChannelID value)
			{
				var pName = Marshal.StringToCoTaskMemUni(value.ChannelName);
				TPlcMediaChannelIDBase channel = new TPlcMediaChannelIDBase();
				channel.SetInternalName(pName);
				channel.ChannelID = value.ChannelID;
				channel.GlobalNo = value.GlobalNo;
				_Action.SetParameterAsMediaChannel(_Name, ref channel);
				Marshal.FreeCoTaskMem(pName);
			}

			public void SetAsResource(TPlcResourceID value)
			{
				var pName = Marshal.StringToCoTaskMemUni(value.ResourceName);
				TPlcResourceIDBase res_id = new TPlcResourceIDBase();
				res_id.SetInternalName(pName);
				res_id.ResourceID = value.ResourceID;
				_Action.SetParameterAsResource(_Name, ref res_id);
				Marshal.FreeCoTaskMem(pName);
			}

			public void SetAsRect(TPlcRect value) => _Action.SetParameterAsRect(_Name, ref value);
			/// <summary>
			/// Passes the element count alongside the array as a native size value.
			/// </summary>
			public void SetAsVideoResultDataSet(TPlcVideoResultData[] value) => _Action.SetParameterAsVideoResultDataSet(_Name, value, (UIntPtr)(ulong)value.Length);
			/// <summary>
			/// The flag passed with the value tells the native side which enum type it holds.
			/// </summary>
			public void SetAsEnum(Int32 value, ParameterFlag vlag) => _Action.SetParameterAsEnum(_Name, value, vlag); 
		}

		public class TParameters
		{
			private readonly IGCoreAction _Action;

			public TParameters(IGCoreAction action)
			{
				_Action = action;
			}

			public Int32 Length => _Action.GetNumberOfParameters();

			/// <summary>
			/// Creates a new handle on each access; nothing is cached and the name is not checked.
			/// </summary>
			public TParameter this[String name] => new TParameter(_Action, name);

			/// <summary>
			/// The native object calls back enumerator.Enumerate once for each parameter it holds.
			/// </summary>
			public void Enumerate(TParameterEnumerator enumerator)
			{
				_Action.EnumerateParameters(enumerator);
			}
		}

		public class TParameterEnumerator : IGCoreParameterEnumerator
		{
			public delegate void Delegator(String name, ParameterType parameterType, ParameterFlag parameterFlag);
			public event Delegator OnEnumerate;

			/// <summary>
			/// Called from native code with a UTF-16 name pointer; with no handler subscribed the
			/// call does nothing.
			/// </summary>
			public void Enumerate(IntPtr name, ParameterType parameterType, ParameterFlag parameterFlag)
			{
				if (OnEnumerate != null)
				{
					OnEnumerate(Marshal.PtrToStringUni(name), parameterType, parameterFlag);
				}
			}
		}
	}
}
