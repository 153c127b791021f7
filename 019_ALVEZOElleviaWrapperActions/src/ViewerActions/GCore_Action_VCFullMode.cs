namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Switches a viewer into or out of full mode. A second flag turns the sensitive area on or
    /// off.
    /// </summary>
    public class GCore_Action_VCFullMode : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// The two flags are separate, so the sensitive area setting is sent even when full mode is
        /// false.
        /// </summary>
        private bool _FullMode;
        private bool _SensitiveAreaEnabled;

        public GCore_Action_VCFullMode(ElleviaMediaChannelID initViewer, bool initFullMode, bool initSensitiveAreaEnabled)
        {
            // If set-up fails, the object is disposed and the original exception is rethrown.
            try
            {
                ActionCode = GCoreActionCode.ac_VCFullMode;
                _Viewer = initViewer;
                _FullMode = initFullMode;
                _SensitiveAreaEnabled = initSensitiveAreaEnabled;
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
    }
}
