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
	}

}
