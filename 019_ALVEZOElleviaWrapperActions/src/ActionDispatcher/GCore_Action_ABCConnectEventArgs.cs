/*
 * Carries the address of a GCore_Action_ABCConnect action to event handlers; it is taken from the
 * action when the arguments are built.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.AudioActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Implementation of GCore_Action_ABCConnect EventArgs.
	/// </summary>
	public class GCore_Action_ABCConnectEventArgs : EventArgs
	{
		public GCore_Action_ABCConnectEventArgs(GCore_Action_ABCConnect initAction)
		{
			aAddress = initAction.aAddress;
		}

		/// <summary>
		/// Private, so code outside this class can build these arguments only from an action.
		/// </summary>
		private GCore_Action_ABCConnectEventArgs():base()
		{
		}

		private string _aAddress;
		public string aAddress {
			get { return _aAddress; }
			set { _aAddress = value; }
		}
	}
}
