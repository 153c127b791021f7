using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
	/// <summary>
	/// Jump to specific alarm in the alarm list and play it. Specify alarm <em>Foreign-Key</em>.
	/// </summary>
	/// <remarks>
	/// </remarks>
	public class GCore_Action_ViewerShowAlarmByKey : ElleviaAction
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
        /// Alarm foreign key, not the instance ID. Here it is required, while in ShowAlarmByType it
        /// is optional.
        /// </summary>
        private long mmForeignKey;
		/// <summary>
		/// Alarm &ldquo;Foreign-Key&rdquo; of Alarm-Instance to be shown
		/// </summary>
		public long aForeignKey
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
        /// Stores the viewer, key and alarm play mode unchecked. If any step throws, the finally
        /// block disposes the action and the exception propagates.
        /// </summary>
        public GCore_Action_ViewerShowAlarmByKey(ElleviaMediaChannelID initViewer, long initForeignKey, ElleviaPlcViewerAlarmPlayMode initPlayMode)
        {
             bool mmReturnValue = false;
            try
            {
                this.ActionCode = GCoreActionCode.ac_ViewerShowAlarmByKey;
                this.mmViewer = initViewer;
                this.mmForeignKey = initForeignKey;
                this.mmPlayMode = initPlayMode;
                // Keep this last so that every earlier step is covered by the dispose.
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
				Module1.SetParameter(nativeAction, "ForeignKey", aForeignKey);
				Module1.SetParameter(nativeAction, "PlayMode", (int)aPlayMode);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_ViewerShowAlarmByKey; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_ViewerShowAlarmByKey FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ViewerShowAlarmByKey))
			{
				GCore_Action_ViewerShowAlarmByKey action = new GCore_Action_ViewerShowAlarmByKey(
					Module1.GetMediaChannel(nativeAction, "Viewer"),
					Module1.GetInt64(nativeAction, "ForeignKey").GetValueOrDefault(),
					(ElleviaPlcViewerAlarmPlayMode)Module1.GetInt32(nativeAction, "PlayMode").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
    }

}
