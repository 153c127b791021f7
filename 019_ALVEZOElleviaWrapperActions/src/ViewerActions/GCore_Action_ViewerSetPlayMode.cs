using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Starts playing the connected channel in the specified play mode.
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerSetPlayMode : ElleviaAction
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

        private ElleviaPlcViewerPlayMode mmPlayMode;
		/// <summary>Desired play mode of the player</summary>
		public ElleviaPlcViewerPlayMode aPlayMode
		{
			get
			{
				return mmPlayMode;
			}
			set
			{
                mmPlayMode = value;
			}
		}

        /// <summary>
        /// The setter does not enforce the documented range of -1 to 999. Values outside it are
        /// passed on unchanged.
        /// </summary>
        private int mmPlaySpeed;
		/// <summary>
		/// Desired Play-Speed <B>-1..999</B><BR>
		/// -1 = Video-Client Slider / 0 = Continue in actual direction / 1..999 Play-Speed
		/// </summary>
		public int aPlaySpeed
		{
			get
			{
				return mmPlaySpeed;
			}
			set
			{
                mmPlaySpeed = value;
			}
		}

        /// <summary>
        /// Stores the viewer, play mode and speed. If any step throws, the finally block disposes
        /// the action and the exception propagates.
        /// </summary>
        public GCore_Action_ViewerSetPlayMode(ElleviaMediaChannelID initViewer, ElleviaPlcViewerPlayMode initPlayMode, int initPlaySpeed)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerSetPlayMode;
                this.mmViewer = initViewer;
                this.mmPlayMode = initPlayMode;
                this.mmPlaySpeed = initPlaySpeed;
                // Keep this last so that a throw above still leads to Dispose(true).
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
				Module1.SetParameter(nativeAction, "PlayMode", (int)aPlayMode);
				Module1.SetParameter(nativeAction, "PlaySpeed", aPlaySpeed);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerSetPlayMode; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerSetPlayMode FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerSetPlayMode))
			{
				GCore_Action_ViewerSetPlayMode action = new GCore_Action_ViewerSetPlayMode(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					(ElleviaPlcViewerPlayMode)Module1.GetInt32(nativeAction, "PlayMode").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "PlaySpeed").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
