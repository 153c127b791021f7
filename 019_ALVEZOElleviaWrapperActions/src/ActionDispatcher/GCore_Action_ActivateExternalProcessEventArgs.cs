/*
 * Event data for a GCore_Action_ActivateExternalProcess. The constructor copies the action's
 * channel, timestamp and external-system kind into settable properties.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Implementation of GCore_Action_ActivateExternalProcess EventArgs.
	/// </summary>
	public class GCore_Action_ActivateExternalProcessEventArgs : EventArgs
	{
		public GCore_Action_ActivateExternalProcessEventArgs(GCore_Action_ActivateExternalProcess initAction)
		{
			// The timestamp is non-nullable, and none of the three values is validated on the way.
			aChannel = initAction.aChannel;
			aTimeStamp = initAction.aTimeStamp;
			aExternalSystem = initAction.aExternalSystem;
		}

		private GCore_Action_ActivateExternalProcessEventArgs():base()
		{
		}

		private ElleviaMediaChannelID _aChannel;
		public ElleviaMediaChannelID aChannel {
			get { return _aChannel; }
			set { _aChannel = value; }
		}

		private DateTimeOffset _aTimeStamp;
		public DateTimeOffset aTimeStamp {
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}

		/// <summary>
		/// The external system is typed as ElleviaVideoSensorKind, so it takes that type's values
		/// rather than a type of its own.
		/// </summary>
		private ElleviaVideoSensorKind _aExternalSystem;
		public ElleviaVideoSensorKind aExternalSystem {
			get { return _aExternalSystem; }
			set { _aExternalSystem = value; }
		}
	}
}
