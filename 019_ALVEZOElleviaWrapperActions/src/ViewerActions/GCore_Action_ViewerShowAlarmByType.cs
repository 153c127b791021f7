using System;
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Jump to specific alarm in the alarm list and play it. Specify <em>Event-Type</em> and optionally exact alarm <em>Foreign-Key</em>.
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerShowAlarmByType : ElleviaAction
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

        private ElleviaEventTypeID mmTypeID;
		/// <summary>
		/// Event-Type
		/// </summary>
		public ElleviaEventTypeID aTypeID
		{
			get
			{
				return mmTypeID;
			}
			set
			{
                mmTypeID = value;
			}
		}

        /// <summary>
        /// Nullable. Null means no exact key is given and only the event type selects the alarm,
        /// going by the class summary.
        /// </summary>
        private long? mmForeignKey;
		/// <summary>
		/// Alarm &ldquo;Foreign-Key&rdquo; of Alarm-Instance to be shown
		/// </summary>
		public long? aForeignKey
		{
			get
			{
				return mmForeignKey;
			}
			set
			{
                mmForeignKey = value;
			}
		}

        private ElleviaPlcViewerAlarmPlayMode mmPlayMode;
		/// <summary>Desired play mode</summary>
		public ElleviaPlcViewerAlarmPlayMode aPlayMode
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
        /// Stores the viewer, type, optional key and play mode. If any step throws, Dispose(true)
        /// runs and the exception still propagates.
        /// </summary>
        public GCore_Action_ViewerShowAlarmByType(ElleviaMediaChannelID initViewer, ElleviaEventTypeID initTypeID, long? initForeignKey, ElleviaPlcViewerAlarmPlayMode initPlayMode)
        {
             bool mmReturnValue = false;
            try
            {
                ActionCode = GCoreActionCode.ac_ViewerShowAlarmByType;
                this.mmViewer = initViewer;
                this.mmTypeID = initTypeID;
                this.mmForeignKey = initForeignKey;
                this.mmPlayMode = initPlayMode;
                // This must remain the final statement of the try block.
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
