using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Starts playing the connected channel in the specified play mode.
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerSetPlayMode : ElleviaAction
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
        /// The setter does not enforce the documented range of -1 to 999. Values outside it are
        /// passed on unchanged.
        /// </summary>
        private int mmPlaySpeed;
		/// <summary>
		/// Desired Play-Speed <B>-1..999</B><BR>
		/// -1 = Video-Client Slider / 0 = Continue in actual direction / 1..999 Play-Speed
		/// </summary>
		public int aPlaySpeed
		{
			get
			{
				return mmPlaySpeed;
			}
			set
			{
                mmPlaySpeed = value;
			}
		}

        /// <summary>
        /// Stores the viewer, play mode and speed. If any step throws, the finally block disposes
        /// the action and the exception propagates.
        /// </summary>
        public GCore_Action_ViewerSetPlayMode(ElleviaMediaChannelID initViewer, ElleviaPlcViewerPlayMode initPlayMode, int initPlaySpeed)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerSetPlayMode;
                this.mmViewer = initViewer;
                this.mmPlayMode = initPlayMode;
                this.mmPlaySpeed = initPlaySpeed;
                // Keep this last so that a throw above still leads to Dispose(true).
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
