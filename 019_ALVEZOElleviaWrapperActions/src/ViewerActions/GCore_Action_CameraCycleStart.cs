namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Starts a camera cycle on a viewer. The cycle is given both by an ID and by a name.
    /// </summary>
    public class GCore_Action_CameraCycleStart : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// The ID and the name are stored separately, and nothing checks that they refer to the
        /// same cycle.
        /// </summary>
        private int _CycleID;
        private string _CycleName;

        public GCore_Action_CameraCycleStart(ElleviaMediaChannelID initViewer, int initCycleID, string initCycleName)
        {
            // If set-up fails, the object is disposed and the original exception is rethrown.
            try
            {
                ActionCode = GCoreActionCode.ac_CameraCycleStart;
                _Viewer = initViewer;
                _CycleID = initCycleID;
                _CycleName = initCycleName;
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
    }
}
