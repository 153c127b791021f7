using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Connects the <em>Viewer</em> instanaeously to a channel's actual <b>Live-Picture</b>.
	/// </summary>
	/// <remarks>
	///  Supported by Video Client
	/// </remarks>
	public class GCore_Action_ViewerConnectLive : ElleviaAction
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
        /// Channel whose live picture is shown. It takes no play mode or time, unlike
        /// ViewerConnect.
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

        /// <summary>
        /// Stores the viewer and channel unchecked. If any step throws, Dispose(true) runs before
        /// the exception propagates.
        /// </summary>
        public GCore_Action_ViewerConnectLive(ElleviaMediaChannelID initViewer, ElleviaMediaChannelID initChannel)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerConnectLive;
                this.mmViewer = initViewer;
                this.mmChannel = initChannel;
                // This must stay the last statement in the try block.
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
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerConnectLive; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerConnectLive FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerConnectLive))
			{
				GCore_Action_ViewerConnectLive action = new GCore_Action_ViewerConnectLive(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetMediaChannel(nativeAction, "Channel"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
