using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Turn stretched Scene Display on or off
	/// </summary>
	/// <remarks>
	///  Supported by Video Client
	/// </remarks>
	public class GCore_Action_VCStretchMode : ElleviaAction
	{
        /// <summary>
        /// Viewer that the stretch setting applies to. It is stored as given, with no check.
        /// </summary>
        private ElleviaMediaChannelID mmViewer;
		/// <summary>
		/// Video Channel
		/// </summary>
		public ElleviaMediaChannelID aViewer
		{
			get
            {
                return mmViewer;
            }

			set
            {
                this.mmViewer = value;
            }
		}

        private bool mmStretchMode;
		/// <summary>
		/// Activate Scene Stretch Mode
		/// </summary>
		public bool aStretchMode
		{
			get
			{
				return mmStretchMode;
			}
			set
			{
                mmStretchMode = value;
			}
		}

        /// <summary>
        /// Sets the action code first, then the payload. If any step throws, the finally block
        /// disposes the half-built action and the exception still propagates.
        /// </summary>
        public GCore_Action_VCStretchMode(ElleviaMediaChannelID initViewer, bool initStretchMode)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_VCStretchMode;
                this.mmViewer = initViewer;
                this.mmStretchMode = initStretchMode;
                // This must stay the last statement in the try block. Anything placed after it
                // would skip the dispose on failure.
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
				Module1.SetParameter(nativeAction, "StretchMode", aStretchMode);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCStretchMode; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCStretchMode FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCStretchMode))
			{
				GCore_Action_VCStretchMode action = new GCore_Action_VCStretchMode(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetBoolean(nativeAction, "StretchMode").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
