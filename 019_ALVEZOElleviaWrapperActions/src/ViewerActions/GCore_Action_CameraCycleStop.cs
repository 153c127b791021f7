/*
 * Wraps a camera-cycle stop command for one viewer, moving it between this object and a native
 * CElleviaAction under code ac_CameraCycleStop with a single "Viewer" parameter.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    public class GCore_Action_CameraCycleStop : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;

        public GCore_Action_CameraCycleStop(ElleviaMediaChannelID initViewer)
        {
            try
            {
                // Must be the same code FromNativeAction checks.
                ActionCode = GCoreActionCode.ac_CameraCycleStop;
                _Viewer = initViewer;
            }
            catch
            {
                // The partly built object is disposed, then the exception is rethrown unchanged.
                Dispose(true);
                throw;
            }
        }

        public ElleviaMediaChannelID aViewer
        {
            get { return _Viewer; }
            set { _Viewer = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // If creation returns null, no viewer is set and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CameraCycleStop; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CameraCycleStop FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Another code decodes to null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CameraCycleStop))
            {
                // The viewer is used exactly as GetMediaChannel returns it.
                GCore_Action_CameraCycleStop action = new GCore_Action_CameraCycleStop(
                    Module1.GetMediaChannel(nativeAction, "Viewer"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
