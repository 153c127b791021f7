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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Viewer", aViewer);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerClearTextOutput; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerClearTextOutput FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerClearTextOutput))
			{
				GCore_Action_ViewerClearTextOutput action = new GCore_Action_ViewerClearTextOutput(
					Module1.GetMediaChannel(nativeAction, "Viewer"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
