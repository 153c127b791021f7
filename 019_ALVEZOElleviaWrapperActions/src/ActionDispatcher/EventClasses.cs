/*
 * Wraps action objects in System.EventArgs subclasses so that event handlers get the action's
 * data. Each class pairs with one action type. Its public constructor reads values from that
 * action and stores each one through the matching public property setter. Its private
 * parameterless constructor is the only other constructor, so outside code can build the arguments
 * only from an action. A null action throws NullReferenceException on the first property read. The
 * live-check class is the one exception, because it reads nothing. Reassigning a property later
 * changes only this instance's field, never the action it came from.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Holds only the rule identifier of the finished alarm. Every other class here whose name ends
	/// in AlarmFinished holds aChannel, but this one has no channel at all.
	/// </summary>
	public class GCore_Action_GTectAIAlarmFinishedEventArgs : System.EventArgs
	{
		/// <summary>
		/// Backing field written only through the aRule property. The constructor sets it through
		/// that property as well.
		/// </summary>
		private ElleviaResourceID _aRule;
/// <summary>
/// Copies initAction.aRule through the setter, so the constructor and later assignments take the
/// same path. A null initAction fails on this read before any field is set.
/// </summary>
public GCore_Action_GTectAIAlarmFinishedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAIAlarmFinished initAction)
		{
			aRule = initAction.aRule;
		}	
/// <summary>
/// Being private, this constructor cannot be called from outside the class. The only public way to
/// get an instance is from an action.
/// </summary>
private GCore_Action_GTectAIAlarmFinishedEventArgs()
		{
		}	
/// <summary>
/// A handler may replace the rule with the public setter. The new value stays in this object, and
/// the action keeps its own value.
/// </summary>
public ElleviaResourceID aRule
		{
			get { return _aRule; }
			set { _aRule = value; }
		}
	}
	/// <summary>
	/// Pairs a channel with a numeric info code and free-form info text. The code is a plain Int32
	/// with no range check, so any value the action holds, negative ones included, passes through
	/// unchanged.
	/// </summary>
	public class GCore_Action_GTectAIInfoEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private Int32 _aInfoCode;
		private String _aInfoData;
/// <summary>
/// Reads the channel, then the code, then the text. Each value is stored exactly as read.
/// </summary>
public GCore_Action_GTectAIInfoEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAIInfo initAction)
		{
			aChannel = initAction.aChannel;
			aInfoCode = initAction.aInfoCode;
			aInfoData = initAction.aInfoData;
		}	
private GCore_Action_GTectAIInfoEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public Int32 aInfoCode
		{
			get { return _aInfoCode; }
			set { _aInfoCode = value; }
		}
		/// <summary>
		/// The text is not parsed or checked, so null or an empty string reaches handlers just as
		/// the action held it.
		/// </summary>
		public String aInfoData
		{
			get { return _aInfoData; }
			set { _aInfoData = value; }
		}
	}
	/// <summary>
	/// Holds the same channel and code as the info arguments but no text string. A handler gets
	/// only these two values.
	/// </summary>
	public class GCore_Action_GTectAIInfoRequestEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private Int32 _aInfoCode;
/// <summary>
/// Copies the channel first and then the code. A null initAction throws on the channel read.
/// </summary>
public GCore_Action_GTectAIInfoRequestEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAIInfoRequest initAction)
		{
			aChannel = initAction.aChannel;
			aInfoCode = initAction.aInfoCode;
		}	
private GCore_Action_GTectAIInfoRequestEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public Int32 aInfoCode
		{
			get { return _aInfoCode; }
			set { _aInfoCode = value; }
		}
	}
	/// <summary>
	/// Carries a rule identifier and the counting data as one string. The string is passed on as is
	/// and is not parsed into counts here.
	/// </summary>
	public class GCore_Action_GTectAIObjectCountEventArgs : System.EventArgs
	{
		private ElleviaResourceID _aRule;
		private String _aCountingData;
/// <summary>
/// Reads the rule and then the counting text from the action. Neither value is checked.
/// </summary>
public GCore_Action_GTectAIObjectCountEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAIObjectCount initAction)
		{
			aRule = initAction.aRule;
			aCountingData = initAction.aCountingData;
		}	
private GCore_Action_GTectAIObjectCountEventArgs()
		{
		}	
public ElleviaResourceID aRule
		{
			get { return _aRule; }
			set { _aRule = value; }
		}
		public String aCountingData
		{
			get { return _aCountingData; }
			set { _aCountingData = value; }
		}
	}
	/// <summary>
	/// Carries a channel, an object count and report text. The count and the text are stored
	/// independently, and nothing here checks that the count agrees with whatever the text
	/// describes.
	/// </summary>
	public class GCore_Action_GTectAIReportEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private Int32 _aObjectCount;
		private String _aReportData;
/// <summary>
/// Copies the channel, count and report string in that order. A count of zero or a negative count
/// is kept as given.
/// </summary>
public GCore_Action_GTectAIReportEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAIReport initAction)
		{
			aChannel = initAction.aChannel;
			aObjectCount = initAction.aObjectCount;
			aReportData = initAction.aReportData;
		}	
private GCore_Action_GTectAIReportEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public Int32 aObjectCount
		{
			get { return _aObjectCount; }
			set { _aObjectCount = value; }
		}
		public String aReportData
		{
			get { return _aReportData; }
			set { _aReportData = value; }
		}
	}
	/// <summary>
	/// Reports two server names and a failover state. The names are plain strings, stored without
	/// any check for null, emptiness or the two being equal.
	/// </summary>
	public class GCore_Action_GTectAnalyticsFailoverNotificationEventArgs : System.EventArgs
	{
		private String _aPrimaryServer;
		private String _aSecondaryServer;
		private ElleviaFailoverState _aState;
/// <summary>
/// Reads the primary server, then the secondary server, then the state.
/// </summary>
public GCore_Action_GTectAnalyticsFailoverNotificationEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAnalyticsFailoverNotification initAction)
		{
			aPrimaryServer = initAction.aPrimaryServer;
			aSecondaryServer = initAction.aSecondaryServer;
			aState = initAction.aState;
		}	
private GCore_Action_GTectAnalyticsFailoverNotificationEventArgs()
		{
		}	
public String aPrimaryServer
		{
			get { return _aPrimaryServer; }
			set { _aPrimaryServer = value; }
		}
		public String aSecondaryServer
		{
			get { return _aSecondaryServer; }
			set { _aSecondaryServer = value; }
		}
		public ElleviaFailoverState aState
		{
			get { return _aState; }
			set { _aState = value; }
		}
	}
	/// <summary>
	/// Has no fields or properties, so an instance only signals that the event occurred.
	/// </summary>
	public class GCore_Action_GTectAnalyticsLiveCheckEventArgs : System.EventArgs
	{
/// <summary>
/// Never touches initAction, so unlike every other constructor here it accepts null without
/// throwing.
/// </summary>
public GCore_Action_GTectAnalyticsLiveCheckEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectAnalyticsLiveCheck initAction)
		{
		}	
private GCore_Action_GTectAnalyticsLiveCheckEventArgs()
		{
		}	
	}
	/// <summary>
	/// Holds only the channel. The type of this class, not any value in it, is what tells a handler
	/// that the contrast check failed rather than passed.
	/// </summary>
	public class GCore_Action_GTectContrastFailedEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
/// <summary>
/// Copies the single channel value from the action.
/// </summary>
public GCore_Action_GTectContrastFailedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectContrastFailed initAction)
		{
			aChannel = initAction.aChannel;
		}	
private GCore_Action_GTectContrastFailedEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
	}
	/// <summary>
	/// Holds the same single channel as the failed-contrast arguments. Being a separate type keeps
	/// the two outcomes apart for handlers.
	/// </summary>
	public class GCore_Action_GTectContrastOKEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
public GCore_Action_GTectContrastOKEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectContrastOK initAction)
		{
			aChannel = initAction.aChannel;
		}	
private GCore_Action_GTectContrastOKEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
	}
	/// <summary>
	/// Holds a measured contrast value and a threshold, both as Double. No comparison is made here.
	/// For example, a value of 0.4 with a threshold of 0.5 is stored as those two numbers, and
	/// deciding what that means is left to the handler. NaN and infinities pass through as well.
	/// </summary>
	public class GCore_Action_GTectContrastReportEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private Double _aContrastValue;
		private Double _aContrastThreshold;
/// <summary>
/// Reads the channel, then the value, then the threshold, with no rounding or range check.
/// </summary>
public GCore_Action_GTectContrastReportEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectContrastReport initAction)
		{
			aChannel = initAction.aChannel;
			aContrastValue = initAction.aContrastValue;
			aContrastThreshold = initAction.aContrastThreshold;
		}	
private GCore_Action_GTectContrastReportEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public Double aContrastValue
		{
			get { return _aContrastValue; }
			set { _aContrastValue = value; }
		}
		public Double aContrastThreshold
		{
			get { return _aContrastThreshold; }
			set { _aContrastThreshold = value; }
		}
	}
	/// <summary>
	/// Most fields are Nullable, so a missing value is kept as "no value" rather than being turned
	/// into zero. Reading Value without first checking HasValue throws InvalidOperationException
	/// when the value is missing.
	/// </summary>
	public class GCore_Action_GTectDualSensorAlarmEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		/// <summary>
		/// Nullable&lt;Int32&gt;: null means the action supplied no sterile zone number, and 0 is a
		/// distinct stored value.
		/// </summary>
		private System.Nullable<Int32> _aSterileZoneNumber;
		private System.Nullable<Int32> _aVirtualFenceNumber;
		/// <summary>
		/// The group and cycle types are used inside System.Nullable, which the language allows
		/// only for value types.
		/// </summary>
		private System.Nullable<ElleviaVMDGroup> _aVMDGroup;
		private System.Nullable<Int32> _aVMDZone;
		private System.Nullable<ElleviaVMDCycle> _aVMDCycle;
		private ElleviaRect _aAlarmArea;
/// <summary>
/// Reads the channel first, then the five nullable values, then the alarm area.
/// </summary>
public GCore_Action_GTectDualSensorAlarmEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectDualSensorAlarm initAction)
		{
			aChannel = initAction.aChannel;
			// These locals hold each nullable value between reading it from the action and storing
			// it. Null stays null and every other value is kept unchanged. For example, an action
			// with only aVMDZone = 3 yields aVMDZone.Value 3, while the sterile zone, fence, group
			// and cycle all have HasValue false.
			System.Nullable<ElleviaVMDCycle> _tmp_initAction_VMDCycle;
			System.Nullable<Int32> _tmp_initAction_VMDZone;
			System.Nullable<ElleviaVMDGroup> _tmp_initAction_VMDGroup;
			System.Nullable<Int32> _tmp_initAction_VirtualFenceNumber;
			// The reads run in a fixed order: sterile zone, virtual fence, group, zone, cycle.
			// This is the order in which the action's getters are called.
			System.Nullable<Int32> _tmp_initAction_SterileZoneNumber = initAction.aSterileZoneNumber;
			aSterileZoneNumber = _tmp_initAction_SterileZoneNumber;
			_tmp_initAction_VirtualFenceNumber = initAction.aVirtualFenceNumber;
			aVirtualFenceNumber = _tmp_initAction_VirtualFenceNumber;
			_tmp_initAction_VMDGroup = initAction.aVMDGroup;
			aVMDGroup = _tmp_initAction_VMDGroup;
			_tmp_initAction_VMDZone = initAction.aVMDZone;
			aVMDZone = _tmp_initAction_VMDZone;
			_tmp_initAction_VMDCycle = initAction.aVMDCycle;
			aVMDCycle = _tmp_initAction_VMDCycle;
			aAlarmArea = initAction.aAlarmArea;
		}	
private GCore_Action_GTectDualSensorAlarmEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public System.Nullable<Int32> aSterileZoneNumber
		{
			get { return _aSterileZoneNumber; }
			set { _aSterileZoneNumber = value; }
		}
		public System.Nullable<Int32> aVirtualFenceNumber
		{
			get { return _aVirtualFenceNumber; }
			set { _aVirtualFenceNumber = value; }
		}
		public System.Nullable<ElleviaVMDGroup> aVMDGroup
		{
			get { return _aVMDGroup; }
			set { _aVMDGroup = value; }
		}
		public System.Nullable<Int32> aVMDZone
		{
			get { return _aVMDZone; }
			set { _aVMDZone = value; }
		}
		public System.Nullable<ElleviaVMDCycle> aVMDCycle
		{
			get { return _aVMDCycle; }
			set { _aVMDCycle = value; }
		}
		public ElleviaRect aAlarmArea
		{
			get { return _aAlarmArea; }
			set { _aAlarmArea = value; }
		}
	}
	/// <summary>
	/// Holds only the channel. The zone, fence and VMD values of the alarm arguments are not
	/// repeated, so the channel is the one value a handler can use to relate this to an earlier
	/// alarm.
	/// </summary>
	public class GCore_Action_GTectDualSensorAlarmFinishedEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
public GCore_Action_GTectDualSensorAlarmFinishedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectDualSensorAlarmFinished initAction)
		{
			aChannel = initAction.aChannel;
		}	
private GCore_Action_GTectDualSensorAlarmFinishedEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
	}
	/// <summary>
	/// Carries a channel and report text for a scene-validation alarm. The text is stored without
	/// being parsed.
	/// </summary>
	public class GCore_Action_GTectSceneValidationAlarmEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private String _aReportData;
/// <summary>
/// Copies the channel and then the report string.
/// </summary>
public GCore_Action_GTectSceneValidationAlarmEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectSceneValidationAlarm initAction)
		{
			aChannel = initAction.aChannel;
			aReportData = initAction.aReportData;
		}	
private GCore_Action_GTectSceneValidationAlarmEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public String aReportData
		{
			get { return _aReportData; }
			set { _aReportData = value; }
		}
	}
	/// <summary>
	/// Holds only the channel, like the other finished arguments in this file except the AI and VMX
	/// ones.
	/// </summary>
	public class GCore_Action_GTectSceneValidationAlarmFinishedEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
public GCore_Action_GTectSceneValidationAlarmFinishedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectSceneValidationAlarmFinished initAction)
		{
			aChannel = initAction.aChannel;
		}	
private GCore_Action_GTectSceneValidationAlarmFinishedEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
	}
	/// <summary>
	/// Has the same channel and report-string shape as the scene-validation alarm arguments. Being
	/// a separate class means a handler for one of these events does not receive the other.
	/// </summary>
	public class GCore_Action_GTectSceneValidationReportEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private String _aReportData;
public GCore_Action_GTectSceneValidationReportEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectSceneValidationReport initAction)
		{
			aChannel = initAction.aChannel;
			aReportData = initAction.aReportData;
		}	
private GCore_Action_GTectSceneValidationReportEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public String aReportData
		{
			get { return _aReportData; }
			set { _aReportData = value; }
		}
	}
	/// <summary>
	/// Holds the VMD group, zone, cycle and alarm area that the dual-sensor arguments also hold,
	/// but not the sterile zone or virtual fence numbers.
	/// </summary>
	public class GCore_Action_GTectVMDAlarmEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private System.Nullable<ElleviaVMDGroup> _aVMDGroup;
		private System.Nullable<Int32> _aVMDZone;
		private System.Nullable<ElleviaVMDCycle> _aVMDCycle;
		private ElleviaRect _aAlarmArea;
/// <summary>
/// Copies the channel, then the three nullable VMD values through locals, then the area.
/// </summary>
public GCore_Action_GTectVMDAlarmEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMDAlarm initAction)
		{
			aChannel = initAction.aChannel;
			// The locals carry group, zone and cycle in that order. A null value stays without a
			// value and is never replaced by a default.
			System.Nullable<ElleviaVMDCycle> _tmp_initAction_VMDCycle;
			System.Nullable<Int32> _tmp_initAction_VMDZone;
			System.Nullable<ElleviaVMDGroup> _tmp_initAction_VMDGroup = initAction.aVMDGroup;
			aVMDGroup = _tmp_initAction_VMDGroup;
			_tmp_initAction_VMDZone = initAction.aVMDZone;
			aVMDZone = _tmp_initAction_VMDZone;
			_tmp_initAction_VMDCycle = initAction.aVMDCycle;
			aVMDCycle = _tmp_initAction_VMDCycle;
			aAlarmArea = initAction.aAlarmArea;
		}	
private GCore_Action_GTectVMDAlarmEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		/// <summary>
		/// Check HasValue before reading Value, because a missing group makes Value throw.
		/// </summary>
		public System.Nullable<ElleviaVMDGroup> aVMDGroup
		{
			get { return _aVMDGroup; }
			set { _aVMDGroup = value; }
		}
		public System.Nullable<Int32> aVMDZone
		{
			get { return _aVMDZone; }
			set { _aVMDZone = value; }
		}
		public System.Nullable<ElleviaVMDCycle> aVMDCycle
		{
			get { return _aVMDCycle; }
			set { _aVMDCycle = value; }
		}
		public ElleviaRect aAlarmArea
		{
			get { return _aAlarmArea; }
			set { _aAlarmArea = value; }
		}
	}
	/// <summary>
	/// Holds only the channel, with no group, zone or cycle from the VMD alarm arguments.
	/// </summary>
	public class GCore_Action_GTectVMDAlarmFinishedEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
public GCore_Action_GTectVMDAlarmFinishedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMDAlarmFinished initAction)
		{
			aChannel = initAction.aChannel;
		}	
private GCore_Action_GTectVMDAlarmFinishedEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
	}
	/// <summary>
	/// Has the same five fields and the same read order as the VMD alarm arguments. Keeping a
	/// separate class lets an inhibit alarm reach handlers apart from a normal VMD alarm.
	/// </summary>
	public class GCore_Action_GTectVMDInhibitAlarmEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private System.Nullable<ElleviaVMDGroup> _aVMDGroup;
		private System.Nullable<Int32> _aVMDZone;
		private System.Nullable<ElleviaVMDCycle> _aVMDCycle;
		private ElleviaRect _aAlarmArea;
/// <summary>
/// Reads the channel, then group, zone and cycle through locals, then the alarm area. A null
/// initAction throws on the first read.
/// </summary>
public GCore_Action_GTectVMDInhibitAlarmEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMDInhibitAlarm initAction)
		{
			aChannel = initAction.aChannel;
			System.Nullable<ElleviaVMDCycle> _tmp_initAction_VMDCycle;
			System.Nullable<Int32> _tmp_initAction_VMDZone;
			// Copies the nullable values unchanged, so, for example, an action with no cycle
			// leaves aVMDCycle without a value.
			System.Nullable<ElleviaVMDGroup> _tmp_initAction_VMDGroup = initAction.aVMDGroup;
			aVMDGroup = _tmp_initAction_VMDGroup;
			_tmp_initAction_VMDZone = initAction.aVMDZone;
			aVMDZone = _tmp_initAction_VMDZone;
			_tmp_initAction_VMDCycle = initAction.aVMDCycle;
			aVMDCycle = _tmp_initAction_VMDCycle;
			aAlarmArea = initAction.aAlarmArea;
		}	
private GCore_Action_GTectVMDInhibitAlarmEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public System.Nullable<ElleviaVMDGroup> aVMDGroup
		{
			get { return _aVMDGroup; }
			set { _aVMDGroup = value; }
		}
		public System.Nullable<Int32> aVMDZone
		{
			get { return _aVMDZone; }
			set { _aVMDZone = value; }
		}
		public System.Nullable<ElleviaVMDCycle> aVMDCycle
		{
			get { return _aVMDCycle; }
			set { _aVMDCycle = value; }
		}
		public ElleviaRect aAlarmArea
		{
			get { return _aAlarmArea; }
			set { _aAlarmArea = value; }
		}
	}
	/// <summary>
	/// Holds only the channel of the inhibit alarm that ended.
	/// </summary>
	public class GCore_Action_GTectVMDInhibitAlarmFinishedEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
public GCore_Action_GTectVMDInhibitAlarmFinishedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMDInhibitAlarmFinished initAction)
		{
			aChannel = initAction.aChannel;
		}	
private GCore_Action_GTectVMDInhibitAlarmFinishedEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
	}
	/// <summary>
	/// Carries a channel and VMD report text, with the text stored unparsed.
	/// </summary>
	public class GCore_Action_GTectVMDReportEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private String _aReportData;
public GCore_Action_GTectVMDReportEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMDReport initAction)
		{
			aChannel = initAction.aChannel;
			aReportData = initAction.aReportData;
		}	
private GCore_Action_GTectVMDReportEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public String aReportData
		{
			get { return _aReportData; }
			set { _aReportData = value; }
		}
	}
	/// <summary>
	/// The number, group and track id are plain Int32 fields, so they have no "absent" state. Zero
	/// is an ordinary stored value here, unlike the nullable VMD fields elsewhere in this file.
	/// </summary>
	public class GCore_Action_GTectVMXAlarmEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private ElleviaGTectAlarmReason _aGTectVMXAlarmType;
		private Int32 _aNumber;
		private Int32 _aGroup;
		private Int32 _aTrackID;
		private ElleviaRect _aAlarmArea;
		private String _aObjectPath;
/// <summary>
/// Copies seven values in declaration order: channel, alarm type, number, group, track id, area and
/// object path.
/// </summary>
public GCore_Action_GTectVMXAlarmEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMXAlarm initAction)
		{
			aChannel = initAction.aChannel;
			aGTectVMXAlarmType = initAction.aGTectVMXAlarmType;
			aNumber = initAction.aNumber;
			aGroup = initAction.aGroup;
			aTrackID = initAction.aTrackID;
			aAlarmArea = initAction.aAlarmArea;
			// The object path is kept as whatever string the action held, including null or empty.
			aObjectPath = initAction.aObjectPath;
		}	
private GCore_Action_GTectVMXAlarmEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public ElleviaGTectAlarmReason aGTectVMXAlarmType
		{
			get { return _aGTectVMXAlarmType; }
			set { _aGTectVMXAlarmType = value; }
		}
		public Int32 aNumber
		{
			get { return _aNumber; }
			set { _aNumber = value; }
		}
		public Int32 aGroup
		{
			get { return _aGroup; }
			set { _aGroup = value; }
		}
		public Int32 aTrackID
		{
			get { return _aTrackID; }
			set { _aTrackID = value; }
		}
		public ElleviaRect aAlarmArea
		{
			get { return _aAlarmArea; }
			set { _aAlarmArea = value; }
		}
		public String aObjectPath
		{
			get { return _aObjectPath; }
			set { _aObjectPath = value; }
		}
	}
	/// <summary>
	/// Keeps the channel, alarm type and number from the VMX alarm arguments but drops the group,
	/// track id, area and path. These three are the only values it shares with the alarm arguments.
	/// </summary>
	public class GCore_Action_GTectVMXAlarmFinishedEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private ElleviaGTectAlarmReason _aGTectVMXAlarmType;
		private Int32 _aNumber;
/// <summary>
/// Reads the channel, then the alarm type, then the number.
/// </summary>
public GCore_Action_GTectVMXAlarmFinishedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMXAlarmFinished initAction)
		{
			aChannel = initAction.aChannel;
			aGTectVMXAlarmType = initAction.aGTectVMXAlarmType;
			aNumber = initAction.aNumber;
		}	
private GCore_Action_GTectVMXAlarmFinishedEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public ElleviaGTectAlarmReason aGTectVMXAlarmType
		{
			get { return _aGTectVMXAlarmType; }
			set { _aGTectVMXAlarmType = value; }
		}
		public Int32 aNumber
		{
			get { return _aNumber; }
			set { _aNumber = value; }
		}
	}
	/// <summary>
	/// Carries a channel and VMX report text, stored unparsed like the other report arguments.
	/// </summary>
	public class GCore_Action_GTectVMXReportEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private String _aReportData;
public GCore_Action_GTectVMXReportEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_GTectVMXReport initAction)
		{
			aChannel = initAction.aChannel;
			aReportData = initAction.aReportData;
		}	
private GCore_Action_GTectVMXReportEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public String aReportData
		{
			get { return _aReportData; }
			set { _aReportData = value; }
		}
	}
	/// <summary>
	/// Takes its action from the VideoActions namespace rather than VCAActions. It holds a channel
	/// and the kind of sensor whose settings changed.
	/// </summary>
	public class GCore_Action_IASSettingsChangedEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private ElleviaVideoSensorKind _aSensorType;
/// <summary>
/// Copies the channel and then the sensor kind. A null initAction throws on the first read.
/// </summary>
public GCore_Action_IASSettingsChangedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VideoActions.GCore_Action_IASSettingsChanged initAction)
		{
			aChannel = initAction.aChannel;
			aSensorType = initAction.aSensorType;
		}	
private GCore_Action_IASSettingsChangedEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public ElleviaVideoSensorKind aSensorType
		{
			get { return _aSensorType; }
			set { _aSensorType = value; }
		}
	}
	/// <summary>
	/// Holds a channel, a type value and two strings, the trigger name and the object info. Neither
	/// string is checked or parsed.
	/// </summary>
	public class GCore_Action_IdleObjectEventArgs : System.EventArgs
	{
		private ElleviaMediaChannelID _aChannel;
		private ElleviaVCAType _aType;
		private String _aTriggerName;
		private String _aObjectInfo;
/// <summary>
/// Reads the channel, type, trigger name and object info in that order.
/// </summary>
public GCore_Action_IdleObjectEventArgs(ALVEZO.Ellevia.Wrapper.Actions.VCAActions.GCore_Action_IdleObject initAction)
		{
			aChannel = initAction.aChannel;
			aType = initAction.aType;
			aTriggerName = initAction.aTriggerName;
			aObjectInfo = initAction.aObjectInfo;
		}	
private GCore_Action_IdleObjectEventArgs()
		{
		}	
public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}
		public ElleviaVCAType aType
		{
			get { return _aType; }
			set { _aType = value; }
		}
		public String aTriggerName
		{
			get { return _aTriggerName; }
			set { _aTriggerName = value; }
		}
		public String aObjectInfo
		{
			get { return _aObjectInfo; }
			set { _aObjectInfo = value; }
		}
	}
	/// <summary>
	/// Takes its action from the ViewerNotificationActions namespace. aTimeStamp always holds a
	/// value because DateTimeOffset is not nullable here, while the end time and client type may be
	/// absent.
	/// </summary>
	public class GCore_Action_ImageExportNotificationEventArgs : System.EventArgs
	{
		private String _aUser;
		private String _aDestination;
		private ElleviaPlcImageExportType _aDestinationType;
		private DateTimeOffset _aTimeStamp;
		private System.Nullable<DateTimeOffset> _aTimeEnd;
		/// <summary>
		/// The channels arrive as one string, not a collection. Any separators inside it are
		/// whatever the action supplied.
		/// </summary>
		private String _aChannels;
		private String _aClientHost;
		private System.Nullable<ElleviaPlcClientType> _aClientType;
		private String _aClientAccount;
/// <summary>
/// Copies the user, destination and destination type first. It then moves the time stamp, end time
/// and client type through locals, interleaved with the channel and host strings, and reads the
/// client account last.
/// </summary>
public GCore_Action_ImageExportNotificationEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions.GCore_Action_ImageExportNotification initAction)
		{
			aUser = initAction.aUser;
			aDestination = initAction.aDestination;
			aDestinationType = initAction.aDestinationType;
			// Each local holds a value between reading it from the action and storing it. For
			// example, an action with aTimeEnd null yields aTimeEnd.HasValue false, while
			// aTimeStamp keeps both its instant and its offset.
			System.Nullable<ElleviaPlcClientType> _tmp_initAction_aClientType;
			System.Nullable<DateTimeOffset> _tmp_initAction_aTimeEnd;
			DateTimeOffset _tmp_initAction_aTimeStamp = initAction.aTimeStamp;
			aTimeStamp = _tmp_initAction_aTimeStamp;
			_tmp_initAction_aTimeEnd = initAction.aTimeEnd;
			aTimeEnd = _tmp_initAction_aTimeEnd;
			aChannels = initAction.aChannels;
			aClientHost = initAction.aClientHost;
			_tmp_initAction_aClientType = initAction.aClientType;
			aClientType = _tmp_initAction_aClientType;
			aClientAccount = initAction.aClientAccount;
		}	
private GCore_Action_ImageExportNotificationEventArgs()
		{
		}	
public String aUser
		{
			get { return _aUser; }
			set { _aUser = value; }
		}
		public String aDestination
		{
			get { return _aDestination; }
			set { _aDestination = value; }
		}
		public ElleviaPlcImageExportType aDestinationType
		{
			get { return _aDestinationType; }
			set { _aDestinationType = value; }
		}
		public DateTimeOffset aTimeStamp
		{
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}
		/// <summary>
		/// Check HasValue before using Value, because no end time makes Value throw
		/// InvalidOperationException.
		/// </summary>
		public System.Nullable<DateTimeOffset> aTimeEnd
		{
			get { return _aTimeEnd; }
			set { _aTimeEnd = value; }
		}
		public String aChannels
		{
			get { return _aChannels; }
			set { _aChannels = value; }
		}
		public String aClientHost
		{
			get { return _aClientHost; }
			set { _aClientHost = value; }
		}
		/// <summary>
		/// Used inside System.Nullable, so the client type is a value type, and null means the
		/// action gave none.
		/// </summary>
		public System.Nullable<ElleviaPlcClientType> aClientType
		{
			get { return _aClientType; }
			set { _aClientType = value; }
		}
		public String aClientAccount
		{
			get { return _aClientAccount; }
			set { _aClientAccount = value; }
		}
	}
	/// <summary>
	/// Carries the eight capacity values that the out-of-disk and warning arguments also hold, plus
	/// a total file size and a number of files.
	/// </summary>
	public class GCore_Action_ImexCapacityFileAutoDeletedEventArgs : System.EventArgs
	{
		private ElleviaABCapacityWarning _aWarning;
		private ElleviaResourceID _aDestination;
		private Int64 _aTotalCapacity;
		private Int64 _aFreeCapacity;
		private Int64 _aAllocatedByImageFile;
		/// <summary>
		/// The percentages are plain Int32 values taken from the action and are not recomputed from
		/// the Int64 capacities. For example, with aTotalCapacity 1000 and aFreeCapacity 250,
		/// aPercentFree is whatever the action held, not a 25 worked out here.
		/// </summary>
		private Int32 _aPercentFree;
		private Int32 _aPercentAllocated;
		private Int32 _aPercentAllocatedByImageFile;
		private Int64 _aTotalFileSize;
		private Int32 _aNumberOfFiles;
/// <summary>
/// Copies all ten values in declaration order without checking that they agree with one another.
/// </summary>
public GCore_Action_ImexCapacityFileAutoDeletedEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ImexActions.GCore_Action_ImexCapacityFileAutoDeleted initAction)
		{
			aWarning = initAction.aWarning;
			aDestination = initAction.aDestination;
			aTotalCapacity = initAction.aTotalCapacity;
			aFreeCapacity = initAction.aFreeCapacity;
			aAllocatedByImageFile = initAction.aAllocatedByImageFile;
			aPercentFree = initAction.aPercentFree;
			aPercentAllocated = initAction.aPercentAllocated;
			aPercentAllocatedByImageFile = initAction.aPercentAllocatedByImageFile;
			aTotalFileSize = initAction.aTotalFileSize;
			aNumberOfFiles = initAction.aNumberOfFiles;
		}	
private GCore_Action_ImexCapacityFileAutoDeletedEventArgs()
		{
		}	
public ElleviaABCapacityWarning aWarning
		{
			get { return _aWarning; }
			set { _aWarning = value; }
		}
		public ElleviaResourceID aDestination
		{
			get { return _aDestination; }
			set { _aDestination = value; }
		}
		public Int64 aTotalCapacity
		{
			get { return _aTotalCapacity; }
			set { _aTotalCapacity = value; }
		}
		public Int64 aFreeCapacity
		{
			get { return _aFreeCapacity; }
			set { _aFreeCapacity = value; }
		}
		public Int64 aAllocatedByImageFile
		{
			get { return _aAllocatedByImageFile; }
			set { _aAllocatedByImageFile = value; }
		}
		public Int32 aPercentFree
		{
			get { return _aPercentFree; }
			set { _aPercentFree = value; }
		}
		public Int32 aPercentAllocated
		{
			get { return _aPercentAllocated; }
			set { _aPercentAllocated = value; }
		}
		public Int32 aPercentAllocatedByImageFile
		{
			get { return _aPercentAllocatedByImageFile; }
			set { _aPercentAllocatedByImageFile = value; }
		}
		public Int64 aTotalFileSize
		{
			get { return _aTotalFileSize; }
			set { _aTotalFileSize = value; }
		}
		public Int32 aNumberOfFiles
		{
			get { return _aNumberOfFiles; }
			set { _aNumberOfFiles = value; }
		}
	}
	/// <summary>
	/// Has the same eight fields and the same read order as the capacity warning arguments. Being a
	/// separate class keeps the two events apart.
	/// </summary>
	public class GCore_Action_ImexCapacityOutOfDiskSpaceEventArgs : System.EventArgs
	{
		private ElleviaABCapacityWarning _aWarning;
		private ElleviaResourceID _aDestination;
		private Int64 _aTotalCapacity;
		private Int64 _aFreeCapacity;
		private Int64 _aAllocatedByImageFile;
		private Int32 _aPercentFree;
		private Int32 _aPercentAllocated;
		private Int32 _aPercentAllocatedByImageFile;
/// <summary>
/// Reads the warning, destination, three Int64 capacities and three Int32 percentages in that
/// order.
/// </summary>
public GCore_Action_ImexCapacityOutOfDiskSpaceEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ImexActions.GCore_Action_ImexCapacityOutOfDiskSpace initAction)
		{
			aWarning = initAction.aWarning;
			aDestination = initAction.aDestination;
			aTotalCapacity = initAction.aTotalCapacity;
			aFreeCapacity = initAction.aFreeCapacity;
			aAllocatedByImageFile = initAction.aAllocatedByImageFile;
			aPercentFree = initAction.aPercentFree;
			aPercentAllocated = initAction.aPercentAllocated;
			aPercentAllocatedByImageFile = initAction.aPercentAllocatedByImageFile;
		}	
private GCore_Action_ImexCapacityOutOfDiskSpaceEventArgs()
		{
		}	
public ElleviaABCapacityWarning aWarning
		{
			get { return _aWarning; }
			set { _aWarning = value; }
		}
		public ElleviaResourceID aDestination
		{
			get { return _aDestination; }
			set { _aDestination = value; }
		}
		public Int64 aTotalCapacity
		{
			get { return _aTotalCapacity; }
			set { _aTotalCapacity = value; }
		}
		public Int64 aFreeCapacity
		{
			get { return _aFreeCapacity; }
			set { _aFreeCapacity = value; }
		}
		public Int64 aAllocatedByImageFile
		{
			get { return _aAllocatedByImageFile; }
			set { _aAllocatedByImageFile = value; }
		}
		public Int32 aPercentFree
		{
			get { return _aPercentFree; }
			set { _aPercentFree = value; }
		}
		public Int32 aPercentAllocated
		{
			get { return _aPercentAllocated; }
			set { _aPercentAllocated = value; }
		}
		public Int32 aPercentAllocatedByImageFile
		{
			get { return _aPercentAllocatedByImageFile; }
			set { _aPercentAllocatedByImageFile = value; }
		}
	}
	/// <summary>
	/// Holds the eight capacity values with no file size or file count, unlike the auto-deleted
	/// arguments.
	/// </summary>
	public class GCore_Action_ImexCapacityWarningEventArgs : System.EventArgs
	{
		private ElleviaABCapacityWarning _aWarning;
		private ElleviaResourceID _aDestination;
		private Int64 _aTotalCapacity;
		private Int64 _aFreeCapacity;
		private Int64 _aAllocatedByImageFile;
		private Int32 _aPercentFree;
		private Int32 _aPercentAllocated;
		private Int32 _aPercentAllocatedByImageFile;
/// <summary>
/// Copies each capacity figure as given. A free capacity larger than the total, or a percentage
/// above 100, is not rejected here.
/// </summary>
public GCore_Action_ImexCapacityWarningEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ImexActions.GCore_Action_ImexCapacityWarning initAction)
		{
			aWarning = initAction.aWarning;
			aDestination = initAction.aDestination;
			aTotalCapacity = initAction.aTotalCapacity;
			aFreeCapacity = initAction.aFreeCapacity;
			aAllocatedByImageFile = initAction.aAllocatedByImageFile;
			aPercentFree = initAction.aPercentFree;
			aPercentAllocated = initAction.aPercentAllocated;
			aPercentAllocatedByImageFile = initAction.aPercentAllocatedByImageFile;
		}	
private GCore_Action_ImexCapacityWarningEventArgs()
		{
		}	
public ElleviaABCapacityWarning aWarning
		{
			get { return _aWarning; }
			set { _aWarning = value; }
		}
		public ElleviaResourceID aDestination
		{
			get { return _aDestination; }
			set { _aDestination = value; }
		}
		public Int64 aTotalCapacity
		{
			get { return _aTotalCapacity; }
			set { _aTotalCapacity = value; }
		}
		public Int64 aFreeCapacity
		{
			get { return _aFreeCapacity; }
			set { _aFreeCapacity = value; }
		}
		public Int64 aAllocatedByImageFile
		{
			get { return _aAllocatedByImageFile; }
			set { _aAllocatedByImageFile = value; }
		}
		public Int32 aPercentFree
		{
			get { return _aPercentFree; }
			set { _aPercentFree = value; }
		}
		public Int32 aPercentAllocated
		{
			get { return _aPercentAllocated; }
			set { _aPercentAllocated = value; }
		}
		public Int32 aPercentAllocatedByImageFile
		{
			get { return _aPercentAllocatedByImageFile; }
			set { _aPercentAllocatedByImageFile = value; }
		}
	}
	/// <summary>
	/// Links an Int64 event id and an event type to the destination and the file path of an
	/// exported image.
	/// </summary>
	public class GCore_Action_ImexExportEventImageEventArgs : System.EventArgs
	{
		private Int64 _aEventID;
		private ElleviaEventTypeID _aTypeID;
		private ElleviaResourceID _aDestination;
		private String _aFilePath;
/// <summary>
/// Reads the event id, type id, destination and file path in that order. The path string is not
/// checked for null or emptiness.
/// </summary>
public GCore_Action_ImexExportEventImageEventArgs(ALVEZO.Ellevia.Wrapper.Actions.ImexActions.GCore_Action_ImexExportEventImage initAction)
		{
			aEventID = initAction.aEventID;
			aTypeID = initAction.aTypeID;
			aDestination = initAction.aDestination;
			aFilePath = initAction.aFilePath;
		}	
private GCore_Action_ImexExportEventImageEventArgs()
		{
		}	
public Int64 aEventID
		{
			get { return _aEventID; }
			set { _aEventID = value; }
		}
		public ElleviaEventTypeID aTypeID
		{
			get { return _aTypeID; }
			set { _aTypeID = value; }
		}
		public ElleviaResourceID aDestination
		{
			get { return _aDestination; }
			set { _aDestination = value; }
		}
		public String aFilePath
		{
			get { return _aFilePath; }
			set { _aFilePath = value; }
		}
	}
}
