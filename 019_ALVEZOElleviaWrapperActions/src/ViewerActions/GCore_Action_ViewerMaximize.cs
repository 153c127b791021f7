using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Maximize or restore <em>Viewer</em> window
	/// </summary>
	/// <remarks>
	///  Supported by Video Spy and Video Client
	/// </remarks>
	public class GCore_Action_ViewerMaximize : ElleviaAction
	{
        private ElleviaMediaChannelID mmViewer;
		/// <summary>Viewer</summary>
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
        /// True maximizes the window and false restores it, going by the class summary.
        /// </summary>
        private bool mmMaximize;
		/// <summary>Maximize window</summary>
		public bool aMaximize
		{
			get
			{
				return mmMaximize;
			}
			set
			{
                mmMaximize = value;
			}
		}

        /// <summary>
        /// Stores the viewer and flag. If any step throws, the finally block disposes the action
        /// and the exception propagates.
        /// </summary>
        public GCore_Action_ViewerMaximize(ElleviaMediaChannelID initViewer, bool initMaximize)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerMaximize;
                this.mmViewer = initViewer;
                this.mmMaximize = initMaximize;
                // Keep this as the final statement of the try block.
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
