namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Sets the audio level of a viewer.
    /// </summary>
    public class GCore_Action_VCSetAudioLevel : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// Any int is accepted here. No range is checked and the value is not clamped.
        /// </summary>
        private int _AudioLevel;

        public GCore_Action_VCSetAudioLevel(ElleviaMediaChannelID initViewer, int initAudioLevel)
        {
            // If set-up fails, the object is disposed and the original exception is rethrown.
            try
            {
                ActionCode = GCoreActionCode.ac_VCSetAudioLevel;
                _Viewer = initViewer;
                _AudioLevel = initAudioLevel;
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
        public int aAudioLevel
        {
            get { return _AudioLevel; }
            set { _AudioLevel = value; }
        }
    }
}
