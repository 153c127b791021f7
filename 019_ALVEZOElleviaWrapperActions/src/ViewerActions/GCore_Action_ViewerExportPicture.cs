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
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Viewer", aViewer);
				Module1.SetParameter(nativeAction, "FilePath", aFilePath);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerExportPicture; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerExportPicture FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerExportPicture))
			{
				GCore_Action_ViewerExportPicture action = new GCore_Action_ViewerExportPicture(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetString(nativeAction, "FilePath"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
