/*
 * Exposes an action named "FaceRecEnrollment" as four typed properties over the base Parameters
 * collection. The properties cover a group string, a media channel, a DateTimeOffset and a
 * TPlcRect. Each one uses its own key and conversion, and a matching Exists method reports whether
 * that key is set.
 */
using System;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.Actions.VCA
{
	public class FaceRecEnrollment : ElleviaAction
	{
		public FaceRecEnrollment(string Group, TPlcMediaChannelID Channel, DateTimeOffset Time, TPlcRect FaceRect)
            : base("FaceRecEnrollment")
		{
			// The `this.` prefix is needed because each parameter has the same name as its
			// property. Each setter writes its own key, so the order of these lines changes
			// nothing.
			this.Group = Group;
			this.Channel = Channel;
			this.Time = Time;
			this.FaceRect = FaceRect;
		}

		public FaceRecEnrollment()
            : base("FaceRecEnrollment")
        { }

		public FaceRecEnrollment(IGCoreAction nativeAction)
            : base (nativeAction) { }

        public bool GroupExists()
        {
            return Parameters["Group"].Exists();
        }

		public string Group
		{
			get
			{
				return Parameters["Group"].AsString();
			}
			set
			{
				Parameters["Group"].SetAsString(value);
			}
		}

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

        public bool TimeExists()
        {
            return Parameters["Time"].Exists();
        }

		public DateTimeOffset Time
		{
			get
			{
				// The Time key uses the date-time conversion, so it is read and written only as
				// DateTimeOffset, never as a string.
				return Parameters["Time"].AsDateTime();
			}
			set
			{
				Parameters["Time"].SetAsDateTime(value);
			}
		}

        public bool FaceRectExists()
        {
            return Parameters["FaceRect"].Exists();
        }

		public TPlcRect FaceRect
		{
			get
			{
				// FaceRect is the only key in this document that uses the rectangle conversion.
				return Parameters["FaceRect"].AsRect();
			}
			set
			{
				Parameters["FaceRect"].SetAsRect(value);
			}
		}
	}
}
