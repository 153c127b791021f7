using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Connects the <em>Viewer</em> with a <em>single</em> mediumchannel in the requested <em>IPlugCL</em>.<BR>
	/// The replay is <b>immediatly</b> started at the requested time with the required playmode<BR>
	/// <P> Supported by Video Client
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerPlayFromTime : ElleviaAction
	{
        private ElleviaMediaChannelID mmViewer;
		/// <summary>Player-Instance</summary>
		public ElleviaMediaChannelID aViewer
		{
			get
			{
				return mmViewer;
			}
			set
			{
                mmViewer = value;
			}
		}

        private ElleviaMediaChannelID mmChannel;
		/// <summary>Channel</summary>
		public ElleviaMediaChannelID aChannel
		{
			get
			{
				return mmChannel;
			}
			set
			{
                mmChannel = value;
			}
		}

        private ElleviaPlcViewerPlayMode mmPlayMode;
		/// <summary>Desired play mode of the player</summary>
		public ElleviaPlcViewerPlayMode aPlayMode
		{
			get
			{
				return mmPlayMode;
			}
			set
			{
                mmPlayMode = value;
			}
		}


        /// <summary>
        /// Absolute time, unlike the relative seconds in ViewerJumpByTime. The offset travels with
        /// the value, so the same instant can carry any time zone.
        /// </summary>
        private DateTimeOffset mmTime;
		/// <summary>
		/// Absolute Channel-Time
		/// </summary>
		public DateTimeOffset aTime
		{
			get
			{
				return mmTime;
			}
			set
			{
                mmTime = value;
			}
		}

        /// <summary>
        /// Stores the viewer, channel, play mode and start time unchecked. If any step throws,
        /// Dispose(true) runs before the exception propagates.
        /// </summary>
        public GCore_Action_ViewerPlayFromTime(ElleviaMediaChannelID initViewer, ElleviaMediaChannelID initChannel, ElleviaPlcViewerPlayMode initPlayMode, DateTimeOffset initTime)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerPlayFromTime;
                this.mmViewer = initViewer;
                this.mmChannel = initChannel;
                this.mmPlayMode = initPlayMode;
                this.mmTime = initTime;
                // This must stay last. Statements after it would escape the dispose on failure.
                mmReturnValue = true;	// all done
            }
            finally
            {
                if (!mmReturnValue)
                {
                    Dispose(true);
                }
            }
        }

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Viewer", aViewer);
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "PlayMode", (int)aPlayMode);
				Module1.SetParameter(nativeAction, "Time", aTime);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerPlayFromTime; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerPlayFromTime FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerPlayFromTime))
			{
				GCore_Action_ViewerPlayFromTime action = new GCore_Action_ViewerPlayFromTime(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaPlcViewerPlayMode)Module1.GetInt32(nativeAction, "PlayMode").GetValueOrDefault(),
					Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
