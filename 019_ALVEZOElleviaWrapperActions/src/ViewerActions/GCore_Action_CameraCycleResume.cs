namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Resumes the paused camera cycle on the given viewer. The viewer is the only field.
    /// </summary>
    public class GCore_Action_CameraCycleResume : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;

        public GCore_Action_CameraCycleResume(ElleviaMediaChannelID initViewer)
        {
            // A failure during set-up disposes the object and rethrows the exception.
            try
            {
                ActionCode = GCoreActionCode.ac_CameraCycleResume;
                _Viewer = initViewer;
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
    }
}
