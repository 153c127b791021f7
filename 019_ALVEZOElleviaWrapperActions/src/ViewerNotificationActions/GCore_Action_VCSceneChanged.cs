using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{

	/// <summary>
	/// Notification about scene changed by user
	/// </summary>
	/// <remarks>
	///  Supported by Video Client
	/// </remarks>
	public class GCore_Action_VCSceneChanged : ElleviaAction
	{
        private ElleviaMediaChannelID mmViewer;
		/// <summary>
		/// Video channel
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
        /// Stored as given. Null and empty names are not rejected.
        /// </summary>
        private String mmScene;
		/// <summary>
		/// New scene name
		/// </summary>
		public String aScene
		{
			get
			{
				return mmScene;
			}
			set
			{
                mmScene = value;
			}
		}

        /// <summary>
        /// Stores the viewer and scene name. If any step throws, the finally block disposes the
        /// action and the exception propagates.
        /// </summary>
        public GCore_Action_VCSceneChanged(ElleviaMediaChannelID initViewer, String initScene)
        {
            bool mmReturnValue = false;
            try
            {
                ActionCode = GCoreActionCode.ac_VCSceneChanged;
                this.mmViewer = initViewer;
                this.mmScene = initScene;
                // Keep this last in the try block.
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
				Module1.SetParameter(nativeAction, "Scene", aScene);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCSceneChanged; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCSceneChanged FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCSceneChanged))
			{
				GCore_Action_VCSceneChanged action = new GCore_Action_VCSceneChanged(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetString(nativeAction, "Scene"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

}
