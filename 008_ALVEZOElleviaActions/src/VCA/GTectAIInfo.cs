/*
 * Exposes an action named "GTectAIInfo" with a media channel, a 32-bit InfoCode and an InfoData
 * string. Each is stored under its own key in the base Parameters collection and has an Exists
 * check.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class GTectAIInfo : ElleviaAction
	{
		public GTectAIInfo(TPlcMediaChannelID Channel, int InfoCode, string InfoData)
            : base("GTectAIInfo")
		{
			// The `this.` prefix is required because the parameters share the property names.
			this.Channel = Channel;
			this.InfoCode = InfoCode;
			this.InfoData = InfoData;
		}

		public GTectAIInfo()
            : base("GTectAIInfo")
        { }

		public GTectAIInfo(IGCoreAction nativeAction)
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
				// InfoCode uses the 32-bit conversion. GTectAIInfoRequest uses the same key name
				// and type.
				return Parameters["InfoCode"].AsNumeric32Bit();
			}
			set
			{
				Parameters["InfoCode"].SetAsNumeric32Bit(value);
			}
		}

        public bool InfoDataExists()
        {
            return Parameters["InfoData"].Exists();
        }

		public string InfoData
		{
			get
			{
				return Parameters["InfoData"].AsString();
			}
			set
			{
				Parameters["InfoData"].SetAsString(value);
			}
		}
	}
}
