using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Clears viewer
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerClear : ElleviaAction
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
        /// Builds the clear command for one viewer. If any step throws, Dispose(true) runs before
        /// the exception leaves the constructor.
        /// </summary>
        public GCore_Action_ViewerClear(ElleviaMediaChannelID initViewer)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerClear;
                this.mmViewer = initViewer;
                // This must stay last. Code added after it would escape the dispose on failure.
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
