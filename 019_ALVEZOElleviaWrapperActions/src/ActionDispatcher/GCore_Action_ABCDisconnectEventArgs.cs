/*
 * Event data for an ABCDisconnect action that keeps none of the action's values, because its
 * constructor copies nothing.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.AudioActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Implementation of GCore_Action_ABCDisconnect EventArgs.
	/// </summary>
	public class GCore_Action_ABCDisconnectEventArgs : EventArgs
	{
		/// <summary>
		/// Ignores initAction entirely, so a null action still gives valid, empty args.
		/// </summary>
		public GCore_Action_ABCDisconnectEventArgs(GCore_Action_ABCDisconnect initAction)
		{
		}

		private GCore_Action_ABCDisconnectEventArgs():base()
		{
		}
	}
}
