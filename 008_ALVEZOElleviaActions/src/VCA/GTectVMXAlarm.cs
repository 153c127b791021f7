/*
 * Describes a VMX alarm on one channel. It carries the alarm type, an object number, a group, a
 * track ID, the alarm rectangle and an object path. Every property is a typed view over one named
 * entry in the base class's Parameters, so nothing is kept in fields. GTectVMXAlarmFinished
 * carries a subset of these values: the channel, the alarm type and the number.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectVMXAlarm
	// Description: Alarm event
	public class GTectVMXAlarm : ElleviaAction
	{
		/// <summary>
		/// Writes all seven parameters through their setters. Most of the alarm actions here take
		/// only Channel in their constructor instead.
		/// </summary>
		public GTectVMXAlarm(TPlcMediaChannelID Channel, GTectAlarmReason GTectVMXAlarmType, int Number, int Group, int TrackID, TPlcRect AlarmArea, string ObjectPath) : base("GTectVMXAlarm")
		{
			this.Channel = Channel;
			this.GTectVMXAlarmType = GTectVMXAlarmType;
			this.Number = Number;
			this.Group = Group;
			this.TrackID = TrackID;
			this.AlarmArea = AlarmArea;
			this.ObjectPath = ObjectPath;
		}
		
		public GTectVMXAlarm() : base("GTectVMXAlarm")
		{
		}
		
		public GTectVMXAlarm(IGCoreAction nativeAction) : base(nativeAction)
		{
		}
		// Channel - Channel
		public bool ChannelExists() { return Parameters["Channel"].Exists(); }
		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
 			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}
		// GTectVMXAlarmType - GTect alarm type
		public bool GTectVMXAlarmTypeExists() { return Parameters["GTectVMXAlarmType"].Exists(); }
		public GTectAlarmReason GTectVMXAlarmType
		{
 			// The getter casts the stored integer to GTectAlarmReason. The setter tags the value
 			// with ParameterFlag.EnumGTectAlarmReason, so the enum type is not named after the
 			// property.
 			get { return (GTectAlarmReason)Parameters["GTectVMXAlarmType"].AsEnum(); }
			set { Parameters["GTectVMXAlarmType"].SetAsEnum((int)value, ParameterFlag.EnumGTectAlarmReason); }
		}
		// Number - Number of object in the alarm
		public bool NumberExists() { return Parameters["Number"].Exists(); }
		public int Number
		{
			// Number, Group and TrackID all go through the 32-bit integer accessors, so their
			// values must fit an int.
			get { return Parameters["Number"].AsNumeric32Bit(); }
 			set { Parameters["Number"].SetAsNumeric32Bit(value); }
		}
		// Group - Group of the alarm
		public bool GroupExists() { return Parameters["Group"].Exists(); }
		public int Group
		{
			get { return Parameters["Group"].AsNumeric32Bit(); }
 			set { Parameters["Group"].SetAsNumeric32Bit(value); }
		}
		// TrackID - TrackID of the alarm
		public bool TrackIDExists() { return Parameters["TrackID"].Exists(); }
		public int TrackID
		{
			get { return Parameters["TrackID"].AsNumeric32Bit(); }
 			set { Parameters["TrackID"].SetAsNumeric32Bit(value); }
		}
		// AlarmArea - Area of the alarm
		public bool AlarmAreaExists() { return Parameters["AlarmArea"].Exists(); }
		public TPlcRect AlarmArea
		{
			get { return Parameters["AlarmArea"].AsRect(); }
 			set { Parameters["AlarmArea"].SetAsRect(value); }
		}
		// ObjectPath - The object path of the alarm
		public bool ObjectPathExists() { return Parameters["ObjectPath"].Exists(); }
		public string ObjectPath
		{
			// Returns the object path as a plain string, with no further interpretation in this
			// class.
			get { return Parameters["ObjectPath"].AsString(); }
 			set { Parameters["ObjectPath"].SetAsString(value); }
		}
	}
}
