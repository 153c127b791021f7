/*
 * Turns a viewer's text display on or off, and converts that command to and from a native
 * CElleviaAction under code ac_VCShowViewerText, using the parameters "Viewer" and "ShowText".
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    public class GCore_Action_VCShowViewerText : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// A plain bool; when no value is read it decodes to false.
        /// </summary>
        private bool _ShowText;

        public GCore_Action_VCShowViewerText(ElleviaMediaChannelID initViewer, bool initShowText)
        {
            try
            {
                // Must match the code FromNativeAction checks.
                ActionCode = GCoreActionCode.ac_VCShowViewerText;
                _Viewer = initViewer;
                _ShowText = initShowText;
            }
            catch
            {
                // Disposes the incomplete object, then rethrows the original exception.
                Dispose(true);
                throw;
            }
        }

        public ElleviaMediaChannelID aViewer
        {
            get { return _Viewer; }
            set { _Viewer = value; }
        }
        public bool aShowText
        {
            get { return _ShowText; }
            set { _ShowText = value; }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action is returned without parameters.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
                Module1.SetParameter(nativeAction, "ShowText", aShowText);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VCShowViewerText; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VCShowViewerText FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any other code.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCShowViewerText))
            {
                // GetValueOrDefault maps an unread ShowText to false, which is the same as hiding
                // the text.
                GCore_Action_VCShowViewerText action = new GCore_Action_VCShowViewerText(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    Module1.GetBoolean(nativeAction, "ShowText").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
