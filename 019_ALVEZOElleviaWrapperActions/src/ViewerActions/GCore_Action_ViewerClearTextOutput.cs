using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Clears viewer <em>TextOutput</em>
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerClearTextOutput : ElleviaAction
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
        /// Builds the command that clears the text output. On any throw, Dispose(true) runs and the
        /// exception propagates.
        /// </summary>
        public GCore_Action_ViewerClearTextOutput(ElleviaMediaChannelID initViewer)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerClearTextOutput;
                this.mmViewer = initViewer;
                // This must remain the final statement of the try block.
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
