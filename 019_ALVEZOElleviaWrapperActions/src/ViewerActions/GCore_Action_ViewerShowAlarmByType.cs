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
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Viewer", aViewer);
				Module1.SetParameter(nativeAction, "TypeID", aTypeID);
				Module1.SetParameter(nativeAction, "ForeignKey", aForeignKey);
				Module1.SetParameter(nativeAction, "PlayMode", (int)aPlayMode);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerShowAlarmByType; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerShowAlarmByType FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerShowAlarmByType))
			{
				GCore_Action_ViewerShowAlarmByType action = new GCore_Action_ViewerShowAlarmByType(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetEventType(nativeAction, "TypeID"),
					Module1.GetInt64(nativeAction, "ForeignKey"),
					(ElleviaPlcViewerAlarmPlayMode)Module1.GetInt32(nativeAction, "PlayMode").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
    }

}
