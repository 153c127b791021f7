/*
 * Exposes an action named "GTectADAlarmFinished" with two keys, Channel and AreaID. They use the
 * same names and conversions as in GTectADAlarm. Each key has a typed property and an Exists check
 * over the base Parameters collection.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class GTectADAlarmFinished : ElleviaAction
	{
		public GTectADAlarmFinished(TPlcMediaChannelID Channel, int AreaID)
            : base("GTectADAlarmFinished")
		{
			// The `this.` prefix is required because the parameters share the property names.
			this.Channel = Channel;
			this.AreaID = AreaID;
		}

		public GTectADAlarmFinished()
            : base("GTectADAlarmFinished")
        { }

		public GTectADAlarmFinished(IGCoreAction nativeAction)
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

        public bool AreaIDExists()
        {
            return Parameters["AreaID"].Exists();
        }

		public int AreaID
		{
			get
			{
				// AreaID is a 32-bit int here, the same as in GTectADAlarm.
				return Parameters["AreaID"].AsNumeric32Bit();
			}
			set
			{
				Parameters["AreaID"].SetAsNumeric32Bit(value);
			}
		}
	}
}
