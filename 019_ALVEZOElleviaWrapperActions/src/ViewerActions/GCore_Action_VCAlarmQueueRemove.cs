/*
 * Removes alarm-queue entries from a viewer according to a selection mode, and moves that command
 * between this object and a native CElleviaAction under code ac_VCAlarmQueueRemove. There are two
 * named parameters, the viewer and the mode, and the mode travels as an int.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    public class GCore_Action_VCAlarmQueueRemove : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// Written as an int and cast back when read; the numeric values must agree on both sides.
        /// </summary>
        private ElleviaPlcViewerAlarmQueueSelection _SelectionMode;

        public GCore_Action_VCAlarmQueueRemove(ElleviaMediaChannelID initViewer, ElleviaPlcViewerAlarmQueueSelection initSelectionMode)
        {
            try
            {
                // This code is what FromNativeAction matches on.
                ActionCode = GCoreActionCode.ac_VCAlarmQueueRemove;
                _Viewer = initViewer;
                _SelectionMode = initSelectionMode;
            }
            catch
            {
                // The incomplete object is disposed before the original exception is rethrown.
                Dispose(true);
                throw;
            }
        }

        public ElleviaMediaChannelID aViewer
        {
            get { return _Viewer; }
            set { _Viewer = value; }
        }
        public ElleviaPlcViewerAlarmQueueSelection aSelectionMode
        {
            get { return _SelectionMode; }
            set { _SelectionMode = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // If creation yields null, no parameter is written and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
                // For example, a mode with value 2 is stored as 2 and decoded back to the same
                // member.
                Module1.SetParameter(nativeAction, "SelectionMode", (int)aSelectionMode);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VCAlarmQueueRemove; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VCAlarmQueueRemove FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // A native action with another code decodes to null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAlarmQueueRemove))
            {
                // If no mode is read, GetValueOrDefault gives 0, which is cast to the enum without
                // checking.
                GCore_Action_VCAlarmQueueRemove action = new GCore_Action_VCAlarmQueueRemove(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    (ElleviaPlcViewerAlarmQueueSelection)Module1.GetInt32(nativeAction, "SelectionMode").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
