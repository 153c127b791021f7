using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Connects the <em>Viewer</em> with a <em>single</em> mediumchannel in the requested <em>IPlugCL</em>.
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerConnect : ElleviaAction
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

        /// <summary>
        /// Source channel to connect the viewer to. It is separate from the viewer ID, and the two
        /// must not be swapped.
        /// </summary>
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
        /// Stores the viewer, channel and play mode unchecked. If any step throws, the finally
        /// block disposes the action and the exception propagates.
        /// </summary>
        public GCore_Action_ViewerConnect(ElleviaMediaChannelID initViewer, ElleviaMediaChannelID initChannel, ElleviaPlcViewerPlayMode initPlayMode)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerConnect;
                this.mmViewer = initViewer;
                this.mmChannel = initChannel;
                this.mmPlayMode = initPlayMode;
                // Keep this last. Assignments moved below it would not be covered by the dispose
                // on failure.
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
	}
}
