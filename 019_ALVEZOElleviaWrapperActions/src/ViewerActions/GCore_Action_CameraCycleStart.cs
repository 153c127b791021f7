/*
 * Starts a camera cycle on a viewer and converts that command to and from a native CElleviaAction
 * under code ac_CameraCycleStart. The viewer, a numeric cycle id and a cycle name are exchanged as
 * three named parameters, and FromNativeAction checks the code before reading them back.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    public class GCore_Action_CameraCycleStart : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// Numeric id; it decodes to 0 when no value is read.
        /// </summary>
        private int _CycleID;
        private string _CycleName;

        public GCore_Action_CameraCycleStart(ElleviaMediaChannelID initViewer, int initCycleID, string initCycleName)
        {
            try
            {
                // FromNativeAction matches on this code.
                ActionCode = GCoreActionCode.ac_CameraCycleStart;
                _Viewer = initViewer;
                _CycleID = initCycleID;
                _CycleName = initCycleName;
            }
            catch
            {
                // Disposes the incomplete object before rethrowing the original exception.
                Dispose(true);
                throw;
            }
        }

        public ElleviaMediaChannelID aViewer
        {
            get { return _Viewer; }
            set { _Viewer = value; }
        }
        public int aCycleID
        {
            get { return _CycleID; }
            set { _CycleID = value; }
        }
        public string aCycleName
        {
            get { return _CycleName; }
            set { _CycleName = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action is returned without any parameter written.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
                // The id and the name are sent separately; nothing here checks that they refer to
                // the same cycle.
                Module1.SetParameter(nativeAction, "CycleID", aCycleID);
                Module1.SetParameter(nativeAction, "CycleName", aCycleName);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CameraCycleStart; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CameraCycleStart FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any other action code.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CameraCycleStart))
            {
                // CycleID goes through GetValueOrDefault, so an unread id becomes 0; the viewer
                // and the name are passed on as read.
                GCore_Action_CameraCycleStart action = new GCore_Action_CameraCycleStart(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    Module1.GetInt32(nativeAction, "CycleID").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "CycleName"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
