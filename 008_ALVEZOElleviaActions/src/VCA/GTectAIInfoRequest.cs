/*
 * Exposes an action named "GTectAIInfoRequest" with the Channel and InfoCode keys of GTectAIInfo
 * but no InfoData. Each key has a typed property and an Exists check over the base Parameters
 * collection.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class GTectAIInfoRequest : ElleviaAction
	{
		public GTectAIInfoRequest(TPlcMediaChannelID Channel, int InfoCode)
            : base("GTectAIInfoRequest")
		{
			// The `this.` prefix is required because the parameters share the property names.
			this.Channel = Channel;
			this.InfoCode = InfoCode;
		}

		public GTectAIInfoRequest()
            : base("GTectAIInfoRequest")
        { }

		public GTectAIInfoRequest(IGCoreAction nativeAction)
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

        public bool InfoCodeExists()
        {
            return Parameters["InfoCode"].Exists();
        }

		public int InfoCode
		{
			get
			{
				return Parameters["InfoCode"].AsNumeric32Bit();
			}
			set
			{
				Parameters["InfoCode"].SetAsNumeric32Bit(value);
			}
		}
	}
}
