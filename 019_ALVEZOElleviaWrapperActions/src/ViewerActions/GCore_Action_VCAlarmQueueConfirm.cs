namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Confirms alarm queue entries on a viewer. Which entries are affected is set by the selection
    /// mode and not by an ID.
    /// </summary>
    public class GCore_Action_VCAlarmQueueConfirm : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        private ElleviaPlcViewerAlarmQueueSelection _SelectionMode;

        public GCore_Action_VCAlarmQueueConfirm(ElleviaMediaChannelID initViewer, ElleviaPlcViewerAlarmQueueSelection initSelectionMode)
        {
            // If set-up fails, the object is disposed and the original exception is rethrown.
            try
            {
                // This code separates it from the ByInstance and ByType variants.
                ActionCode = GCoreActionCode.ac_VCAlarmQueueConfirm;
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
