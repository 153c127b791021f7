namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Removes alarm queue entries from a viewer. Which entries are removed is set by the selection
    /// mode.
    /// </summary>
    public class GCore_Action_VCAlarmQueueRemove : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        private ElleviaPlcViewerAlarmQueueSelection _SelectionMode;

        public GCore_Action_VCAlarmQueueRemove(ElleviaMediaChannelID initViewer, ElleviaPlcViewerAlarmQueueSelection initSelectionMode)
        {
            // If set-up fails, the object is disposed and the original exception is rethrown.
            try
            {
                // Its fields match the confirm and select actions, so this code is the only thing
                // that marks it as a removal.
                ActionCode = GCoreActionCode.ac_VCAlarmQueueRemove;
                _Viewer = initViewer;
                _SelectionMode = initSelectionMode;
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
        public ElleviaPlcViewerAlarmQueueSelection aSelectionMode
        {
            get { return _SelectionMode; }
            set { _SelectionMode = value; }
        }
    }
}
