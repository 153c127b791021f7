/*
 * Exposes an action named "GTectAIReport" with a media channel, a 32-bit ObjectCount and a
 * ReportData string. Each is stored under its own key in the base Parameters collection with an
 * Exists check. It differs from GTectADReport only by the ObjectCount key and the action name.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class GTectAIReport : ElleviaAction
	{
		public GTectAIReport(TPlcMediaChannelID Channel, int ObjectCount, string ReportData)
            : base("GTectAIReport")
		{
			// The `this.` prefix is required because the parameters share the property names.
			this.Channel = Channel;
			this.ObjectCount = ObjectCount;
			this.ReportData = ReportData;
		}

		public GTectAIReport()
            : base("GTectAIReport")
        { }

		public GTectAIReport(IGCoreAction nativeAction)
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

        public bool ObjectCountExists()
        {
            return Parameters["ObjectCount"].Exists();
        }

		public int ObjectCount
		{
			get
			{
				// ObjectCount uses the 32-bit conversion, as it does in GTectAIAlarm.
				return Parameters["ObjectCount"].AsNumeric32Bit();
			}
			set
			{
				Parameters["ObjectCount"].SetAsNumeric32Bit(value);
			}
		}

        public bool ReportDataExists()
        {
            return Parameters["ReportData"].Exists();
        }

		public string ReportData
		{
			get
			{
				return Parameters["ReportData"].AsString();
			}
			set
			{
				Parameters["ReportData"].SetAsString(value);
			}
		}
	}
}
