namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Selects alarm queue entries on a viewer. Which entries are selected is set by the selection
    /// mode.
    /// </summary>
    public class GCore_Action_VCAlarmQueueSelect : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        private ElleviaPlcViewerAlarmQueueSelection _SelectionMode;

        public GCore_Action_VCAlarmQueueSelect(ElleviaMediaChannelID initViewer, ElleviaPlcViewerAlarmQueueSelection initSelectionMode)
        {
            // If set-up fails, the object is disposed and the original exception is rethrown.
            try
            {
                // This code alone tells select apart from confirm and remove, which have the same
                // fields.
                ActionCode = GCoreActionCode.ac_VCAlarmQueueSelect;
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
