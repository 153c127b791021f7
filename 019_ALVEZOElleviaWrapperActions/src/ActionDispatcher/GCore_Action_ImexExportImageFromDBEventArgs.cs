/*
 * Copies a channel, a destination ElleviaResourceID, a file path and an optional picture time from
 * a GCore_Action_ImexExportImageFromDB into an EventArgs.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.ImexActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_ImexExportImageFromDBEventArgs : System.EventArgs
	{
		ElleviaMediaChannelID channel;
		public ElleviaMediaChannelID aChannel { get => channel; set => channel = value; } 
		ElleviaResourceID destination;
		public ElleviaResourceID aDestination { get => destination; set => destination = value; }
		/// <summary>
		/// The path is stored as given. This type does no path checks or normalisation.
		/// </summary>
		string filePath;
		public string aFilePath { get => filePath; set => filePath = value; }
		DateTimeOffset? pictureTime;
		public DateTimeOffset? aPictureTime { get => pictureTime; set => pictureTime = value; }
		public GCore_Action_ImexExportImageFromDBEventArgs(GCore_Action_ImexExportImageFromDB initAction)
		{
			this.aChannel = initAction.aChannel;
			this.aDestination = initAction.aDestination;
			this.aFilePath = initAction.aFilePath;
			// DateTimeOffset? is copied by value together with its offset. A null time on the
			// action stays null here, which is distinct from DateTimeOffset.MinValue.
			DateTimeOffset? _aPictureTime_ = initAction.aPictureTime;
			this.aPictureTime = _aPictureTime_;
		}
		GCore_Action_ImexExportImageFromDBEventArgs()
		{
		}
	}
}
