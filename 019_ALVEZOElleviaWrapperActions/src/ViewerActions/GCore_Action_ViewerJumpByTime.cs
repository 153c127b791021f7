using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Jumps to a relative Channel-Position <em>TimeInSec</em> from the actual Position.</P>
	/// Forward, if <em>TimeInSec</em> is positive or backward, if it's negativ.
	/// <P> Supported by Video Client
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerJumpByTime : ElleviaAction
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
        /// Relative offset in seconds, where the sign gives the direction. For example, -30 jumps
        /// thirty seconds back and 30 jumps forward. Zero and range are not checked here.
        /// </summary>
        private int mmTimeInSec;
		/// <summary>
		/// Channel-Time Difference to the actual time in seconds<BR>
		/// <I>Pos:forward</I> <I>Negativ:backward</I>
		/// </summary>
		public int aTimeInSec
		{
			get
			{
				return mmTimeInSec;
			}
			set
			{
                mmTimeInSec = value;
			}
		}

        /// <summary>
        /// Stores the viewer, channel, play mode and offset unchecked. If any step throws,
        /// Dispose(true) runs and the exception propagates.
        /// </summary>
        public GCore_Action_ViewerJumpByTime(ElleviaMediaChannelID initViewer, ElleviaMediaChannelID initChannel, ElleviaPlcViewerPlayMode initPlayMode, int initTimeInSec)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerJumpByTime;
                this.mmViewer = initViewer;
                this.mmChannel = initChannel;
                this.mmPlayMode = initPlayMode;
                this.mmTimeInSec = initTimeInSec;
                // This must remain last so that every earlier step is covered by the dispose on
                // failure.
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
				Module1.SetParameter(nativeAction, "TimeInSec", aTimeInSec);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerJumpByTime; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerJumpByTime FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerJumpByTime))
			{
				GCore_Action_ViewerJumpByTime action = new GCore_Action_ViewerJumpByTime(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaPlcViewerPlayMode)Module1.GetInt32(nativeAction, "PlayMode").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "TimeInSec").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
