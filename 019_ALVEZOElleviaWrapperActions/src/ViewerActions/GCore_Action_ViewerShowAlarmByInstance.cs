/*
 * Wraps a command that asks a viewer to jump to one alarm instance, named by its numeric ID, and
 * play it in a chosen alarm play mode. The constructor stores the three values. ToNativeAction
 * writes them into a native action under the names Viewer, AlarmID and PlayMode. FromNativeAction
 * reads the same names back and builds a new instance, so each name must stay identical on both
 * sides or the round trip loses that value.
 */
using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Jump to specific alarm in the alarm list and play it.
    /// </summary>
    /// <remarks>
    /// </remarks>
    public class GCore_Action_ViewerShowAlarmByInstance : ElleviaAction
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

        private long mmAlarmID;
		/// <summary>
		/// Alarm-Instance ID
		/// </summary>
		public long aAlarmID
		{
			get
			{
				return mmAlarmID;
			}
			set
			{
                mmAlarmID = value;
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
        /// ActionCode is set before the fields, and the success flag is set last. If any step
        /// throws, the finally block sees the flag still false and calls Dispose(true); the
        /// exception still propagates to the caller.
        /// </summary>
        public GCore_Action_ViewerShowAlarmByInstance(ElleviaMediaChannelID initViewer, long initAlarmID, ElleviaPlcViewerAlarmPlayMode initPlayMode)
        {
             bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerShowAlarmByInstance;
                this.mmViewer = initViewer;
                this.mmAlarmID = initAlarmID;
                this.mmPlayMode = initPlayMode;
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
            // If CreateNativeAction yields null, no parameter is written and the null pointer is
            // returned as is, so callers must check it.
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
                Module1.SetParameter(nativeAction, "AlarmID", aAlarmID);
                // The enum travels as a plain int; FromNativeAction casts it back to the same enum
                // type.
                Module1.SetParameter(nativeAction, "PlayMode", (int)aPlayMode);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_ViewerShowAlarmByInstance; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_ViewerShowAlarmByInstance FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // A native action holding any other action code is not decoded and gives null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerShowAlarmByInstance))
            {
                // Absent values fall back to defaults: GetValueOrDefault turns a null AlarmID into
                // 0 and a null PlayMode into 0, which is then cast to enum value 0.
                GCore_Action_ViewerShowAlarmByInstance action = new GCore_Action_ViewerShowAlarmByInstance(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    Module1.GetInt64(nativeAction, "AlarmID").GetValueOrDefault(),
                    (ElleviaPlcViewerAlarmPlayMode)Module1.GetInt32(nativeAction, "PlayMode").GetValueOrDefault());
                // Properties are read from the same native action only after the typed values, so
                // the returned object carries both.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }

}
