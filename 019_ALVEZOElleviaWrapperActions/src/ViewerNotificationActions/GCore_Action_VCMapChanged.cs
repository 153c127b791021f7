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
	}

}
