using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Enable or disable viewer audio and video synchronization
    /// </summary>
    /// <remarks>
    ///  Supported by Video Client
    /// </remarks>
    public class GCore_Action_ViewerSyncAudioAndVideo : ElleviaAction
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
        /// True enables audio and video synchronization and false disables it.
        /// </summary>
        private bool mmEnableSync;
		/// <summary>
		/// Enable synchronization
		/// </summary>
		public bool aEnableSync
		{
			get
			{
				return mmEnableSync;
			}
			set
			{
                mmEnableSync = value;
			}
		}



        /// <summary>
        /// Stores the viewer and flag. If any step throws, the finally block disposes the action
        /// and the exception propagates.
        /// </summary>
        public GCore_Action_ViewerSyncAudioAndVideo(ElleviaMediaChannelID initViewer, bool initEnableSync)
        {
            bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerSyncAudioAndVideo;
                this.mmViewer = initViewer;
                this.mmEnableSync = initEnableSync;
                // Keep this last so that a failure above is disposed.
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
                Module1.SetParameter(nativeAction, "EnableSync", aEnableSync);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_ViewerSyncAudioAndVideo; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ViewerSyncAudioAndVideo FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerSyncAudioAndVideo))
            {
                GCore_Action_ViewerSyncAudioAndVideo action = new GCore_Action_ViewerSyncAudioAndVideo(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    Module1.GetBoolean(nativeAction, "EnableSync").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
