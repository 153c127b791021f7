/*
 * Describes a VMD alarm on one channel, with an optional VMD group, zone and cycle and the
 * rectangle of the alarm. Each property reads or writes one named entry in the base class's
 * Parameters. Enum entries are stored as integers tagged with their ParameterFlag.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectVMDAlarm
	// Description: VMD Alarm event
	public class GTectVMDAlarm : ElleviaAction
	{
		/// <summary>
		/// Sets only Channel. Group, zone, cycle and area must be assigned through their
		/// properties, and their Exists methods show which ones were.
		/// </summary>
		public GTectVMDAlarm(TPlcMediaChannelID Channel) : base("GTectVMDAlarm")
		{
			this.Channel = Channel;
		}
		
		public GTectVMDAlarm() : base("GTectVMDAlarm")
		{
		}
		
		public GTectVMDAlarm(IGCoreAction nativeAction) : base(nativeAction)
		{
		}
		// Channel - Channel
		public bool ChannelExists() { return Parameters["Channel"].Exists(); }
		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
 			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}
		// VMDGroup - VMD group
		public bool VMDGroupExists() { return Parameters["VMDGroup"].Exists(); }
		public VMDGroup VMDGroup
		{
 			get { return (VMDGroup)Parameters["VMDGroup"].AsEnum(); }
			set { Parameters["VMDGroup"].SetAsEnum((int)value, ParameterFlag.EnumVMDGroup); }
		}
		// VMDZone - VMD zone
		public bool VMDZoneExists() { return Parameters["VMDZone"].Exists(); }
		public int VMDZone
		{
			get { return Parameters["VMDZone"].AsNumeric32Bit(); }
 			set { Parameters["VMDZone"].SetAsNumeric32Bit(value); }
		}
		// VMDCycle - VMD cycle number
		public bool VMDCycleExists() { return Parameters["VMDCycle"].Exists(); }
		public VMDCycle VMDCycle
		{
 			// Casts the stored integer back to VMDCycle. The setter's ParameterFlag.EnumVMDCycle
 			// marks which enum the integer belongs to.
 			get { return (VMDCycle)Parameters["VMDCycle"].AsEnum(); }
			set { Parameters["VMDCycle"].SetAsEnum((int)value, ParameterFlag.EnumVMDCycle); }
		}
		// AlarmArea - Area of the alarm
		public bool AlarmAreaExists() { return Parameters["AlarmArea"].Exists(); }
		public TPlcRect AlarmArea
		{
			get { return Parameters["AlarmArea"].AsRect(); }
 			set { Parameters["AlarmArea"].SetAsRect(value); }
		}
	}
}
