/*
 * Switches a viewer's full mode and its sensitive-area setting, and converts that command to and
 * from a native CElleviaAction under code ac_VCFullMode. The viewer and two flags are the named
 * parameters. When read back, each flag is defaulted to false if no value is found.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    public class GCore_Action_VCFullMode : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        private bool _FullMode;
        /// <summary>
        /// A separate flag from _FullMode; nothing here ties one to the other.
        /// </summary>
        private bool _SensitiveAreaEnabled;

        public GCore_Action_VCFullMode(ElleviaMediaChannelID initViewer, bool initFullMode, bool initSensitiveAreaEnabled)
        {
            try
            {
                // The code FromNativeAction matches on.
                ActionCode = GCoreActionCode.ac_VCFullMode;
                _Viewer = initViewer;
                _FullMode = initFullMode;
                _SensitiveAreaEnabled = initSensitiveAreaEnabled;
            }
            catch
            {
                // Disposes the incomplete object and rethrows the same exception.
                Dispose(true);
                throw;
            }
        }

        public ElleviaMediaChannelID aViewer
        {
            get { return _Viewer; }
            set { _Viewer = value; }
        }
        public bool aFullMode
        {
            get { return _FullMode; }
            set { _FullMode = value; }
        }
        public bool aSensitiveAreaEnabled
        {
            get { return _SensitiveAreaEnabled; }
            set { _SensitiveAreaEnabled = value; }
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
                // Both flags are plain bools, so each is always sent as true or false.
                Module1.SetParameter(nativeAction, "FullMode", aFullMode);
                Module1.SetParameter(nativeAction, "SensitiveAreaEnabled", aSensitiveAreaEnabled);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VCFullMode; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VCFullMode FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any other code.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCFullMode))
            {
                // GetValueOrDefault turns an unread flag into false, so an absent value looks the
                // same as an explicit false.
                GCore_Action_VCFullMode action = new GCore_Action_VCFullMode(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    Module1.GetBoolean(nativeAction, "FullMode").GetValueOrDefault(),
                    Module1.GetBoolean(nativeAction, "SensitiveAreaEnabled").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
