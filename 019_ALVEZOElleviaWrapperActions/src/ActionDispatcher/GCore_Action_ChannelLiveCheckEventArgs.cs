using System;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_ChannelLiveCheck.
	/// </summary>
	public class GCore_Action_ChannelLiveCheckEventArgs : EventArgs
	{
		/// <summary>
		/// Media Channel whose status is being checked
		/// </summary>
		ElleviaMediaChannelID _aChannel;
		/// <summary>
		/// Type of the sensor the event results from
		/// </summary>
		ElleviaVideoSensorKind _aSensorType;
		/// <summary>
		/// This time stamp shows the last time PVM checked if the video signal was present (always a multiple of 4 seconds)
		/// </summary>
		DateTimeOffset _aTimeStamp;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_ChannelLiveCheckEventArgs (GCore_Action_ChannelLiveCheck initAction) {
			// The channel, the sensor type and the timestamp are copied from the action. Here the
			// sensor type is not nullable, so it always holds a value.
			aChannel = initAction.aChannel;
			aSensorType = initAction.aSensorType;
			aTimeStamp = initAction.aTimeStamp;
		}

		/// <summary>
		/// This private parameterless constructor leaves aTimeStamp at default(DateTimeOffset).
		/// </summary>
		GCore_Action_ChannelLiveCheckEventArgs()
		{
		}

		/// <summary>
		/// Media Channel whose status is being checked
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}

		/// <summary>
		/// Type of the sensor the event results from
		/// </summary>
		public ElleviaVideoSensorKind aSensorType
		{
			// This sensor type is a plain value, unlike the nullable one in the info, warning and
			// error events. A handler shared across those events must allow for the difference.
			get { return _aSensorType; }
			set { _aSensorType = value; }
		}

		/// <summary>
		/// This time stamp shows the last time PVM checked if the video signal was present (always a multiple of 4 seconds)
		/// </summary>
		public DateTimeOffset aTimeStamp
		{
			// The timestamp is taken from the action as given, and nothing here checks or rounds
			// it to the documented four-second grid.
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}

	}
}
