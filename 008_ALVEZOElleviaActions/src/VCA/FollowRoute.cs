/*
 * Exposes an action named "FollowRoute" as typed properties over the base Parameters collection.
 * The keys, types and conversions are the same as in EnterField: Channel, a VCAType enum,
 * TriggerName and ObjectInfo. Only the action name passed to the base differs. Each property has
 * an Exists method that reports whether its key is set.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class FollowRoute : ElleviaAction
	{
		public FollowRoute(TPlcMediaChannelID Channel, ALVEZO.Ellevia.PLC.Enums.VCAType Type, string TriggerName, string ObjectInfo)
            : base("FollowRoute")
		{
			// The `this.` prefix is required because the parameters share the property names.
			this.Channel = Channel;
			this.Type = Type;
			this.TriggerName = TriggerName;
			this.ObjectInfo = ObjectInfo;
		}

		public FollowRoute()
            : base("FollowRoute")
        { }

		public FollowRoute(IGCoreAction nativeAction)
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
				// Casting an int to an enum never throws, so a number with no matching VCAType
				// member is returned as that raw value.
				return (ALVEZO.Ellevia.PLC.Enums.VCAType)Parameters["Type"].AsEnum();
			}
			set
			{
				// Stores the enum as its int, tagged with EnumVCAType. The getter above casts it
				// back to the same type.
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
