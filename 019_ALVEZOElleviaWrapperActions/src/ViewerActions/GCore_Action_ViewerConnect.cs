using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Connects the <em>Viewer</em> with a <em>single</em> mediumchannel in the requested <em>IPlugCL</em>.
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerConnect : ElleviaAction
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
        /// Source channel to connect the viewer to. It is separate from the viewer ID, and the two
        /// must not be swapped.
        /// </summary>
        private ElleviaMediaChannelID mmChannel;
		/// <summary>Channel</summary>
		public ElleviaMediaChannelID aChannel
		{
			get
			{
				return mmChannel;
			}
			set
			{
                mmChannel = value;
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
        /// Stores the viewer, channel and play mode unchecked. If any step throws, the finally
        /// block disposes the action and the exception propagates.
        /// </summary>
        public GCore_Action_ViewerConnect(ElleviaMediaChannelID initViewer, ElleviaMediaChannelID initChannel, ElleviaPlcViewerPlayMode initPlayMode)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerConnect;
                this.mmViewer = initViewer;
                this.mmChannel = initChannel;
                this.mmPlayMode = initPlayMode;
                // Keep this last. Assignments moved below it would not be covered by the dispose
                // on failure.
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
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "PlayMode", (int)aPlayMode);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerConnect; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerConnect FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerConnect))
			{
				GCore_Action_ViewerConnect action = new GCore_Action_ViewerConnect(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetMediaChannel(nativeAction, "Channel"),
					(ElleviaPlcViewerPlayMode)Module1.GetInt32(nativeAction, "PlayMode").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
