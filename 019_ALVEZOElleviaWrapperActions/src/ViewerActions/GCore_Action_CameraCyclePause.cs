namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Pauses the camera cycle on the given viewer. The viewer is the only field.
    /// </summary>
    public class GCore_Action_CameraCyclePause : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;

        public GCore_Action_CameraCyclePause(ElleviaMediaChannelID initViewer)
        {
            // A failure during set-up disposes the object and rethrows the exception.
            try
            {
                ActionCode = GCoreActionCode.ac_CameraCyclePause;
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
