using System;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_ChangeADParameterSet.
	/// </summary>
	public class GCore_Action_ChangeADParameterSetEventArgs : EventArgs
	{
		/// <summary>
		/// The Media Channel the Parameter Set is applied to
		/// </summary>
		ElleviaMediaChannelID _aChannel;
		/// <summary>
		/// The Parameter Set ID (ADP) of the Parameter Set being applied now
		/// </summary>
		ElleviaResourceID _aParameterSet;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_ChangeADParameterSetEventArgs (GCore_Action_ChangeADParameterSet initAction) {
			// Every field is copied once from the action when the event is raised, so later
			// changes to the action do not reach subscribers through this object.
			aChannel = initAction.aChannel;
			aParameterSet = initAction.aParameterSet;
		}

		/// <summary>
		/// This private parameterless constructor leaves every field at its default. Code outside
		/// the class cannot use it and must pass an action.
		/// </summary>
		GCore_Action_ChangeADParameterSetEventArgs()
		{
		}

		/// <summary>
		/// The Media Channel the Parameter Set is applied to
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}

		/// <summary>
		/// The Parameter Set ID (ADP) of the Parameter Set being applied now
		/// </summary>
		public ElleviaResourceID aParameterSet
		{
			// The parameter set ID is kept as it arrives and is never checked against the channel
			// here. Subscribers should not assume that the pair was validated.
			get { return _aParameterSet; }
			set { _aParameterSet = value; }
		}

	}
}
