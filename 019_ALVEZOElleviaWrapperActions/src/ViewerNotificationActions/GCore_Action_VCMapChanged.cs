using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions
{

	/// <summary>
	/// Notification about map changed by user
	/// </summary>
	/// <remarks>
	///  Supported by Video Client
	/// </remarks>
	public class GCore_Action_VCMapChanged : ElleviaAction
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
        private String mmMap;
		/// <summary>
		/// New map name
		/// </summary>
		public String aMap
		{
			get
			{
				return mmMap;
			}
			set
			{
                mmMap = value;
			}
		}

        /// <summary>
        /// Stores the viewer and map name. If any step throws, Dispose(true) runs and the exception
        /// propagates.
        /// </summary>
        public GCore_Action_VCMapChanged(ElleviaMediaChannelID initViewer, String initMap)
        {
             bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_VCMapChanged;
                this.mmViewer = initViewer;
                this.mmMap = initMap;
                // This must remain last so that earlier failures are disposed.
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
				Module1.SetParameter(nativeAction, "Map", aMap);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_VCMapChanged; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_VCMapChanged FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCMapChanged))
			{
				GCore_Action_VCMapChanged action = new GCore_Action_VCMapChanged(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetString(nativeAction, "Map"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

}
