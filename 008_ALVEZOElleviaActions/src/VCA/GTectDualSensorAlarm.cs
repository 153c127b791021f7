/*
 * Describes an alarm from a dual sensor camera on one media channel. It can also carry a sterile
 * zone number, a virtual fence number, the VMD group, zone and cycle, and the alarm rectangle.
 * Each property is a typed view over one named entry in the base class's Parameters, so reads and
 * writes go straight to that store. Enum values are written as integers tagged with a
 * ParameterFlag and cast back to their enum type on read.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectDualSensorAlarm
	// Description: Alarm from a dual sensor camera
	public class GTectDualSensorAlarm : ElleviaAction
	{
		/// <summary>
		/// Sets only Channel. The six other parameters stay absent until they are assigned, and
		/// their Exists methods let a reader tell absent entries from written ones.
		/// </summary>
		public GTectDualSensorAlarm(TPlcMediaChannelID Channel) : base("GTectDualSensorAlarm")
		{
			this.Channel = Channel;
		}
		
		public GTectDualSensorAlarm() : base("GTectDualSensorAlarm")
		{
		}
		
		public GTectDualSensorAlarm(IGCoreAction nativeAction) : base(nativeAction)
		{
		}
		// Channel - Channel
		public bool ChannelExists() { return Parameters["Channel"].Exists(); }
		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
 			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}
		// SterileZoneNumber - Camera internal zone ID
		public bool SterileZoneNumberExists() { return Parameters["SterileZoneNumber"].Exists(); }
		public int SterileZoneNumber
		{
			get { return Parameters["SterileZoneNumber"].AsNumeric32Bit(); }
 			set { Parameters["SterileZoneNumber"].SetAsNumeric32Bit(value); }
		}
		// VirtualFenceNumber - Camera internal virtual fence ID
		public bool VirtualFenceNumberExists() { return Parameters["VirtualFenceNumber"].Exists(); }
		public int VirtualFenceNumber
		{
			get { return Parameters["VirtualFenceNumber"].AsNumeric32Bit(); }
 			set { Parameters["VirtualFenceNumber"].SetAsNumeric32Bit(value); }
		}
		// VMDGroup - VMD group
		public bool VMDGroupExists() { return Parameters["VMDGroup"].Exists(); }
		public VMDGroup VMDGroup
		{
 			// The getter casts the stored integer back to VMDGroup. The setter passes
 			// ParameterFlag.EnumVMDGroup so that the entry is marked with its enum type.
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
