/*
 * Maps a camera-cycle "previous" command to and from a native CElleviaAction, under code
 * ac_CameraCyclePrev, with the viewer as its only parameter.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    public class GCore_Action_CameraCyclePrev : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;

        public GCore_Action_CameraCyclePrev(ElleviaMediaChannelID initViewer)
        {
            try
            {
                // FromNativeAction recognises this class through this code.
                ActionCode = GCoreActionCode.ac_CameraCyclePrev;
                _Viewer = initViewer;
            }
            catch
            {
                // The half-built object is disposed before the original exception is rethrown.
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
            // A null native action is returned as is, with no parameter written.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_CameraCyclePrev; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_CameraCyclePrev FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Gives null when the code is not ac_CameraCyclePrev.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CameraCyclePrev))
            {
                // The viewer is passed on exactly as GetMediaChannel returns it.
                GCore_Action_CameraCyclePrev action = new GCore_Action_CameraCyclePrev(
                    Module1.GetMediaChannel(nativeAction, "Viewer"));
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
