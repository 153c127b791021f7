/*
 * Confirms alarm-queue entries on a viewer according to a selection mode, and converts that
 * command to and from a native CElleviaAction under code ac_VCAlarmQueueConfirm. The viewer and
 * the mode are the two named parameters; the mode crosses as an int.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    public class GCore_Action_VCAlarmQueueConfirm : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// An enum value that is written as its underlying int and cast back on reading.
        /// </summary>
        private ElleviaPlcViewerAlarmQueueSelection _SelectionMode;

        public GCore_Action_VCAlarmQueueConfirm(ElleviaMediaChannelID initViewer, ElleviaPlcViewerAlarmQueueSelection initSelectionMode)
        {
            try
            {
                // FromNativeAction recognises this class by this code.
                ActionCode = GCoreActionCode.ac_VCAlarmQueueConfirm;
                _Viewer = initViewer;
                _SelectionMode = initSelectionMode;
            }
            catch
            {
                // Disposes the half-built object and rethrows the original exception.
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
            // A null native action is returned with no parameters set.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
                // For example, a mode whose value is 1 is stored as 1 and comes back as the same
                // member.
                Module1.SetParameter(nativeAction, "SelectionMode", (int)aSelectionMode);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VCAlarmQueueConfirm; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VCAlarmQueueConfirm FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any other action code.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAlarmQueueConfirm))
            {
                // An unread SelectionMode becomes 0 through GetValueOrDefault and is cast without
                // checking that 0 names a defined member.
                GCore_Action_VCAlarmQueueConfirm action = new GCore_Action_VCAlarmQueueConfirm(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    (ElleviaPlcViewerAlarmQueueSelection)Module1.GetInt32(nativeAction, "SelectionMode").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
