using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Maximize or restore <em>Viewer</em> window
	/// </summary>
	/// <remarks>
	///  Supported by Video Spy and Video Client
	/// </remarks>
	public class GCore_Action_ViewerMaximize : ElleviaAction
	{
        private ElleviaMediaChannelID mmViewer;
		/// <summary>Viewer</summary>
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
        /// True maximizes the window and false restores it, going by the class summary.
        /// </summary>
        private bool mmMaximize;
		/// <summary>Maximize window</summary>
		public bool aMaximize
		{
			get
			{
				return mmMaximize;
			}
			set
			{
                mmMaximize = value;
			}
		}

        /// <summary>
        /// Stores the viewer and flag. If any step throws, the finally block disposes the action
        /// and the exception propagates.
        /// </summary>
        public GCore_Action_ViewerMaximize(ElleviaMediaChannelID initViewer, bool initMaximize)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerMaximize;
                this.mmViewer = initViewer;
                this.mmMaximize = initMaximize;
                // Keep this as the final statement of the try block.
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
				Module1.SetParameter(nativeAction, "Maximize", aMaximize);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerMaximize; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerMaximize FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerMaximize))
			{
				GCore_Action_ViewerMaximize action = new GCore_Action_ViewerMaximize(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetBoolean(nativeAction, "Maximize").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
