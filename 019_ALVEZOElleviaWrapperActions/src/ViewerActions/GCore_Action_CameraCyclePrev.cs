namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Moves the camera cycle on the given viewer back one step. The viewer is the only field.
    /// </summary>
    public class GCore_Action_CameraCyclePrev : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;

        public GCore_Action_CameraCyclePrev(ElleviaMediaChannelID initViewer)
        {
            // A failure during set-up disposes the object and rethrows the exception.
            try
            {
                ActionCode = GCoreActionCode.ac_CameraCyclePrev;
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
