/*
 * Wraps a leave-field action on one channel, holding a VCA type, a trigger name and object
 * information text. All of these are named entries in the base class's Parameters. It has the same
 * four parameters and accessors as IdleObject; only the action name passed to the base differs.
 */
using System;

using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.VCA
{
	// Generated from: LeaveField
	public class LeaveField : ElleviaAction
	{
		/// <summary>
		/// Writes Channel, Type, TriggerName and ObjectInfo in that order through the property
		/// setters.
		/// </summary>
		public LeaveField(TPlcMediaChannelID Channel, VCAType Type, string TriggerName, string ObjectInfo) : base("LeaveField")
		{
			this.Channel = Channel;
			this.Type = Type;
			this.TriggerName = TriggerName;
			this.ObjectInfo = ObjectInfo;
		}
		
		public LeaveField() : base("LeaveField")
		{
		}
		
		public LeaveField(IGCoreAction nativeAction) : base(nativeAction)
		{
		}
		public bool ChannelExists() { return Parameters["Channel"].Exists(); }
		public TPlcMediaChannelID Channel
		{
			get { return Parameters["Channel"].AsMediaChannel(); }
 			set { Parameters["Channel"].SetAsMediaChannel(value); }
		}
		public bool TypeExists() { return Parameters["Type"].Exists(); }
		public VCAType Type
		{
 			// Casts the stored integer back to VCAType. The setter marks the entry with
 			// ParameterFlag.EnumVCAType.
 			get { return (VCAType)Parameters["Type"].AsEnum(); }
			set { Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType); }
		}
		public bool TriggerNameExists() { return Parameters["TriggerName"].Exists(); }
		public string TriggerName
		{
			get { return Parameters["TriggerName"].AsString(); }
 			set { Parameters["TriggerName"].SetAsString(value); }
		}
		public bool ObjectInfoExists() { return Parameters["ObjectInfo"].Exists(); }
		public string ObjectInfo
		{
			get { return Parameters["ObjectInfo"].AsString(); }
 			set { Parameters["ObjectInfo"].SetAsString(value); }
		}
	}
}
