using System;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_ChangeSVParameterSet.
	/// </summary>
	public class GCore_Action_ChangeSVParameterSetEventArgs : EventArgs
	{
		/// <summary>
		/// The Media Channel the Parameter Set is applied to
		/// </summary>
		ElleviaMediaChannelID _aChannel;
		/// <summary>
		/// The Parameter Set ID (SVP) of the Parameter Set being applied now
		/// </summary>
		ElleviaResourceID _aParameterSet;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_ChangeSVParameterSetEventArgs (GCore_Action_ChangeSVParameterSet initAction) {
			// The fields are copied straight from the action, so this object shows the state of
			// the action at the moment the event was raised.
			aChannel = initAction.aChannel;
			aParameterSet = initAction.aParameterSet;
		}

		/// <summary>
		/// This private parameterless constructor leaves the fields at their defaults. Code outside
		/// the class cannot create an empty instance.
		/// </summary>
		GCore_Action_ChangeSVParameterSetEventArgs()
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
		/// The Parameter Set ID (SVP) of the Parameter Set being applied now
		/// </summary>
		public ElleviaResourceID aParameterSet
		{
			// The parameter set ID is passed through unchanged, and nothing here ties it to the
			// channel.
			get { return _aParameterSet; }
			set { _aParameterSet = value; }
		}

	}
}
