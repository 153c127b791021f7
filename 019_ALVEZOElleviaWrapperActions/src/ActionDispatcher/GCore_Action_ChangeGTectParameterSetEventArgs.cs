using System;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_ChangeGTectParameterSet.
	/// </summary>
	public class GCore_Action_ChangeGTectParameterSetEventArgs : EventArgs
	{
		/// <summary>
		/// The Media Channel the Parameter Set is applied to
		/// </summary>
		ElleviaMediaChannelID _aChannel;
		/// <summary>
		/// The Parameter Set ID (GTP) of the Parameter Set being applied now
		/// </summary>
		ElleviaResourceID _aParameterSet;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_ChangeGTectParameterSetEventArgs (GCore_Action_ChangeGTectParameterSet initAction) {
			// Channel and parameter set are copied from the action in the same order as in the
			// other parameter-set event args. This class differs from them only in its action
			// type.
			aChannel = initAction.aChannel;
			aParameterSet = initAction.aParameterSet;
		}

		/// <summary>
		/// This private parameterless constructor leaves the fields at their defaults. Code outside
		/// the class must use the action constructor.
		/// </summary>
		GCore_Action_ChangeGTectParameterSetEventArgs()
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
		/// The Parameter Set ID (GTP) of the Parameter Set being applied now
		/// </summary>
		public ElleviaResourceID aParameterSet
		{
			// The parameter set ID is passed through unchanged, with no check that it belongs to
			// aChannel.
			get { return _aParameterSet; }
			set { _aParameterSet = value; }
		}

	}
}
