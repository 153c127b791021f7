namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Turns the on-screen text of a viewer on or off. True means the text is shown.
    /// </summary>
    public class GCore_Action_VCShowViewerText : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        private bool _ShowText;

        public GCore_Action_VCShowViewerText(ElleviaMediaChannelID initViewer, bool initShowText)
        {
            // If set-up fails, the object is disposed and the original exception is rethrown.
            try
            {
                ActionCode = GCoreActionCode.ac_VCShowViewerText;
                _Viewer = initViewer;
                _ShowText = initShowText;
            }
            catch
            {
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
    }
}
