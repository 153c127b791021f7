/*
 * Exposes an action named "GTectADAlarm" as four typed properties over the base Parameters
 * collection: a media channel, a 32-bit AreaID, a double ObjectDirection and an AlarmArea string.
 * Each property reads and writes one key through the conversion for its type, and an Exists method
 * reports whether that key is present. An instance is built from all four values, from the name
 * alone, or around an IGCoreAction.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class GTectADAlarm : ElleviaAction
	{
		public GTectADAlarm(TPlcMediaChannelID Channel, int AreaID, double ObjectDirection, string AlarmArea)
            : base("GTectADAlarm")
		{
			// The `this.` prefix is required because each parameter name matches a property name.
			this.Channel = Channel;
			this.AreaID = AreaID;
			this.ObjectDirection = ObjectDirection;
			this.AlarmArea = AlarmArea;
		}

		public GTectADAlarm()
            : base("GTectADAlarm")
        { }

		public GTectADAlarm(IGCoreAction nativeAction)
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
				return Parameters["AreaID"].AsNumeric32Bit();
			}
			set
			{
				// AreaID uses the 32-bit conversion, so its values are limited to the range of
				// int.
				Parameters["AreaID"].SetAsNumeric32Bit(value);
			}
		}

        public bool ObjectDirectionExists()
        {
            return Parameters["ObjectDirection"].Exists();
        }

		public double ObjectDirection
		{
			get
			{
				// ObjectDirection uses the float conversion and is read and written as a double.
				return Parameters["ObjectDirection"].AsNumericFloat();
			}
			set
			{
				Parameters["ObjectDirection"].SetAsNumericFloat(value);
			}
		}

        public bool AlarmAreaExists()
        {
            return Parameters["AlarmArea"].Exists();
        }

		public string AlarmArea
		{
			get
			{
				return Parameters["AlarmArea"].AsString();
			}
			set
			{
				Parameters["AlarmArea"].SetAsString(value);
			}
		}
	}
}
