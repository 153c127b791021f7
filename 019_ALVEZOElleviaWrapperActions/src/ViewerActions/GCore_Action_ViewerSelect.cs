using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Selectes a single viewer
	/// </summary>
	/// <remarks>
	///  Supported by Video Client
	/// </remarks>
	public class GCore_Action_ViewerSelect : ElleviaAction
	{
        private ElleviaMediaChannelID mmViewer;
		/// <summary>
		/// Viewer Instance
		/// </summary>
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
        /// Builds the select command for one viewer. If any step throws, Dispose(true) runs and the
        /// exception propagates.
        /// </summary>
        public GCore_Action_ViewerSelect(ElleviaMediaChannelID initViewer)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerSelect;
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
