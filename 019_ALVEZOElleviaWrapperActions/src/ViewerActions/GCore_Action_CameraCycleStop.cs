namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Stops the camera cycle on the given viewer. The viewer is the only field.
    /// </summary>
    public class GCore_Action_CameraCycleStop : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;

        public GCore_Action_CameraCycleStop(ElleviaMediaChannelID initViewer)
        {
            // A failure during set-up disposes the object and rethrows the exception.
            try
            {
                ActionCode = GCoreActionCode.ac_CameraCycleStop;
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
