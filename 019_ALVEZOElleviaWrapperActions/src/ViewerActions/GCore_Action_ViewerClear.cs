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
		/// Decodes the native action into a new GCore_Action_ViewerClear; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerClear FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerClear))
			{
				GCore_Action_ViewerClear action = new GCore_Action_ViewerClear(
					Module1.GetMediaChannel(nativeAction, "Viewer"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
