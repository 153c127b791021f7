/*
 * Sets a viewer's audio level, and converts that command to and from a native CElleviaAction under
 * code ac_VCSetAudioLevel, using the parameters "Viewer" and "AudioLevel".
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    public class GCore_Action_VCSetAudioLevel : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// A plain int with no range check here; any value, including a negative one, is passed
        /// through.
        /// </summary>
        private int _AudioLevel;

        public GCore_Action_VCSetAudioLevel(ElleviaMediaChannelID initViewer, int initAudioLevel)
        {
            try
            {
                // FromNativeAction recognises this action by this code.
                ActionCode = GCoreActionCode.ac_VCSetAudioLevel;
                _Viewer = initViewer;
                _AudioLevel = initAudioLevel;
            }
            catch
            {
                // The partly built object is disposed before the exception is rethrown.
                Dispose(true);
                throw;
            }
        }

        public ElleviaMediaChannelID aViewer
        {
            get { return _Viewer; }
            set { _Viewer = value; }
        }
        public int aAudioLevel
        {
            get { return _AudioLevel; }
            set { _AudioLevel = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // When creation yields null, null is returned and nothing is written.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
                Module1.SetParameter(nativeAction, "AudioLevel", aAudioLevel);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VCSetAudioLevel; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VCSetAudioLevel FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code decodes to null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCSetAudioLevel))
            {
                // An unread level becomes 0 through GetValueOrDefault, so it looks the same as an
                // explicit 0.
                GCore_Action_VCSetAudioLevel action = new GCore_Action_VCSetAudioLevel(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    Module1.GetInt32(nativeAction, "AudioLevel").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
