/*
 * Marks the end of a VMX alarm on one channel. It carries the channel, the alarm type and the
 * object number, but not the group, track ID, area or path of the alarm action. Each property maps
 * to one named entry in the base class's Parameters.
 */
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: GTectVMXAlarmFinished
	// Description: Alarm event is finished
	public class GTectVMXAlarmFinished : ElleviaAction
	{
		/// <summary>
		/// Writes all three parameters through their setters, in the order Channel,
		/// GTectVMXAlarmType, Number.
		/// </summary>
		public GTectVMXAlarmFinished(TPlcMediaChannelID Channel, GTectAlarmReason GTectVMXAlarmType, int Number) : base("GTectVMXAlarmFinished")
		{
			this.Channel = Channel;
			this.GTectVMXAlarmType = GTectVMXAlarmType;
			this.Number = Number;
		}
		
		public GTectVMXAlarmFinished() : base("GTectVMXAlarmFinished")
		{
		}
		
		public GTectVMXAlarmFinished(IGCoreAction nativeAction) : base(nativeAction)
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
 			// Casts the stored integer back to GTectAlarmReason. The setter tags it with
 			// ParameterFlag.EnumGTectAlarmReason, the same flag the alarm action uses.
 			get { return (GTectAlarmReason)Parameters["GTectVMXAlarmType"].AsEnum(); }
			set { Parameters["GTectVMXAlarmType"].SetAsEnum((int)value, ParameterFlag.EnumGTectAlarmReason); }
		}
		// Number - Number of object in the alarm
		public bool NumberExists() { return Parameters["Number"].Exists(); }
		public int Number
		{
			get { return Parameters["Number"].AsNumeric32Bit(); }
 			set { Parameters["Number"].SetAsNumeric32Bit(value); }
		}
	}
}
