/*
 * Takes a snapshot of a GCore_Action_ABCPlayFile's file ID, file name and auto-repeat flag in the
 * constructor, so event handlers read plain properties instead of the action itself.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.AudioActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Implementation of GCore_Action_ABCPlayFile EventArgs.
	/// </summary>
	public class GCore_Action_ABCPlayFileEventArgs : EventArgs
	{
		/// <summary>
		/// Reads three properties from initAction, so a null action throws at the first read.
		/// Setting a property later changes only these args and never the action.
		/// </summary>
		public GCore_Action_ABCPlayFileEventArgs(GCore_Action_ABCPlayFile initAction)
		{
			aFileID = initAction.aFileID;
			aFileName = initAction.aFileName;
			aAutoRepeat = initAction.aAutoRepeat;
		}

		/// <summary>
		/// Private, so outside code can build these args only through the constructor that takes an
		/// action.
		/// </summary>
		private GCore_Action_ABCPlayFileEventArgs():base()
		{
		}

		private long _aFileID;
		public long aFileID {
			get { return _aFileID; }
			set { _aFileID = value; }
		}

		private string _aFileName;
		public string aFileName {
			get { return _aFileName; }
			set { _aFileName = value; }
		}

		private bool _aAutoRepeat;
		public bool aAutoRepeat {
			get { return _aAutoRepeat; }
			set { _aAutoRepeat = value; }
		}
	}
}
