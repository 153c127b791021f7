using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Exports actual displayed picture to a file
	/// </summary>
	/// <remarks>
	///  Supported by Video Client
	/// </remarks>
	public class GCore_Action_ViewerExportPicture : ElleviaAction
	{
        private ElleviaMediaChannelID mmViewer;
		/// <summary>
		/// Viewer Channel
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
        /// Stored as given. Null, empty or relative paths are not checked here.
        /// </summary>
        private string mmFilePath;
		/// <summary>
		/// File path where to save exported picture
		/// </summary>
		public string aFilePath
		{
			get
			{
				return mmFilePath;
			}
			set
			{
                mmFilePath = value;
			}
		}

        /// <summary>
        /// Builds the export command. If any step throws, the finally block disposes the action and
        /// the exception still propagates.
        /// </summary>
        public GCore_Action_ViewerExportPicture(ElleviaMediaChannelID initViewer, string initFilePath)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerExportPicture;
                this.mmViewer = initViewer;
                this.mmFilePath = initFilePath;
                // Keep this last so that a failure above still leads to the dispose.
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
