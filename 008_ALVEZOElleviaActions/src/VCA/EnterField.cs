/*
 * Exposes an action named "EnterField" as typed properties over the string-keyed Parameters
 * collection that the ElleviaAction base class provides. Each property reads and writes one key
 * through a conversion that matches its type, and each Exists method reports whether that key is
 * present. An instance is built from all four values, from the name alone, or around an existing
 * IGCoreAction.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class EnterField : ElleviaAction
	{
		public EnterField(TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VCAType Type, string TriggerName, string ObjectInfo)
            : base("EnterField")
		{
			// The `this.` prefix is required because the constructor parameters share the property
			// names; without it, each line would assign a parameter to itself and no key would be
			// written.
			this.Channel = Channel;
			this.Type = Type;
			this.TriggerName = TriggerName;
			this.ObjectInfo = ObjectInfo;
		}

		public EnterField()
            : base("EnterField")
        { }

		public EnterField(IGCoreAction nativeAction)
            : base (nativeAction) { }

        public bool ChannelExists()
        {
            return Parameters["Channel"].Exists();
        }

		public TPlcMediaChannelID Channel
		{
			get
			{
				return Parameters["Channel"].AsMediaChannel();
			}
			set
			{
				Parameters["Channel"].SetAsMediaChannel(value);
			}
		}

        public bool TypeExists()
        {
            return Parameters["Type"].Exists();
        }

		public ALVEZO.Ellevia.PLC.Enums.VCAType Type
		{
			get
			{
				// Casting an int to an enum never throws, so a stored number with no matching
				// VCAType member is returned as that raw value.
				return (ALVEZO.Ellevia.PLC.Enums.VCAType)Parameters["Type"].AsEnum();
			}
			set
			{
				Parameters["Type"].SetAsEnum((int)value, ParameterFlag.EnumVCAType);
			}
		}

        public bool TriggerNameExists()
        {
            return Parameters["TriggerName"].Exists();
        }

		public string TriggerName
		{
			get
			{
				return Parameters["TriggerName"].AsString();
			}
			set
			{
				Parameters["TriggerName"].SetAsString(value);
			}
		}

        public bool ObjectInfoExists()
        {
            return Parameters["ObjectInfo"].Exists();
        }

		public string ObjectInfo
		{
			get
			{
				return Parameters["ObjectInfo"].AsString();
			}
			set
			{
				Parameters["ObjectInfo"].SetAsString(value);
			}
		}
	}
}
