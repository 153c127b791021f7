using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Clears scene
	/// </summary>
	/// <remarks>
	///  Supported by Video Client
	/// </remarks>
	public class GCore_Action_ViewerClearScene : ElleviaAction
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
        /// Builds the clear-scene command. If any step throws, the finally block disposes the
        /// action, and the exception still reaches the caller.
        /// </summary>
        public GCore_Action_ViewerClearScene(ElleviaMediaChannelID initViewer)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerClearScene;
                this.mmViewer = initViewer;
                // Keep this last so that every earlier failure leads to Dispose(true).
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
		/// Decodes the native action into a new GCore_Action_ViewerClearScene; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerClearScene FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerClearScene))
			{
				GCore_Action_ViewerClearScene action = new GCore_Action_ViewerClearScene(
					Module1.GetMediaChannel(nativeAction, "Viewer"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
