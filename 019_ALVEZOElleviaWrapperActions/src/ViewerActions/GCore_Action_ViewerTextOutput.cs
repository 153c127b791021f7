using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{

	/// <summary>
	/// Display text on viewer
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerTextOutput : ElleviaAction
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
        /// Stored as given. Null and empty text are not rejected here.
        /// </summary>
        private String mmText;
		/// <summary>
		/// Text, that must be shown
		/// </summary>
		public String aText
		{
			get
			{
				return mmText;
			}
			set
			{
                mmText = value;
			}
		}

        /// <summary>
        /// Stores the viewer and text. If any step throws, Dispose(true) runs before the exception
        /// leaves the constructor.
        /// </summary>
        public GCore_Action_ViewerTextOutput(ElleviaMediaChannelID initViewer, String initText)
        {
             bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerTextOutput;
                this.mmViewer = initViewer;
                this.mmText = initText;
                // This must stay last in the try block.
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
				Module1.SetParameter(nativeAction, "Text", aText);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerTextOutput; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerTextOutput FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerTextOutput))
			{
				GCore_Action_ViewerTextOutput action = new GCore_Action_ViewerTextOutput(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetString(nativeAction, "Text"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
