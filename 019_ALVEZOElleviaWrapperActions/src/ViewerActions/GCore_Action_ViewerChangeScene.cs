using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Changes to the next scene in the list of recently used scenes
	/// </summary>
	/// <remarks>
	///  Supported by Video Client
	/// </remarks>
	public class GCore_Action_ViewerChangeScene : ElleviaAction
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
        /// Builds the change-scene command for one viewer. If any step throws, Dispose(true) runs
        /// before the exception propagates.
        /// </summary>
        public GCore_Action_ViewerChangeScene(ElleviaMediaChannelID initViewer)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerChangeScene;
                this.mmViewer = initViewer;
                // Keep this last so that a failure anywhere above still triggers the dispose.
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
		/// Decodes the native action into a new GCore_Action_ViewerChangeScene; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerChangeScene FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerChangeScene))
			{
				GCore_Action_ViewerChangeScene action = new GCore_Action_ViewerChangeScene(
					Module1.GetMediaChannel(nativeAction, "Viewer"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
