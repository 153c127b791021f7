/*
 * Exposes an action named "GTectADReport" with a media channel and a ReportData string. Each is
 * stored under its own key in the base Parameters collection and has an Exists check.
 */
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class GTectADReport : ElleviaAction
	{
		public GTectADReport(TPlcMediaChannelID Channel, string ReportData)
            : base("GTectADReport")
		{
			// The `this.` prefix is required because the parameters share the property names.
			this.Channel = Channel;
			this.ReportData = ReportData;
		}

		public GTectADReport()
            : base("GTectADReport")
        { }

		public GTectADReport(IGCoreAction nativeAction)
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

        public bool ReportDataExists()
        {
            return Parameters["ReportData"].Exists();
        }

		public string ReportData
		{
			get
			{
				// ReportData is a plain string. This class does not parse its contents.
				return Parameters["ReportData"].AsString();
			}
			set
			{
				Parameters["ReportData"].SetAsString(value);
			}
		}
	}
}
