namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Selects alarms of one event type on a viewer. The selection mode picks which of those alarms
    /// are selected.
    /// </summary>
    public class GCore_Action_VCAlarmQueueSelectByType : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        private ElleviaEventTypeID _TypeID;
        private ElleviaPlcViewerAlarmQueueSelection _SelectionMode;

        public GCore_Action_VCAlarmQueueSelectByType(ElleviaMediaChannelID initViewer, ElleviaEventTypeID initTypeID, ElleviaPlcViewerAlarmQueueSelection initSelectionMode)
        {
            // If set-up fails, the object is disposed and the original exception is rethrown.
            try
            {
                // The fields are the same as in the confirm and remove by type actions, so this
                // code is what gives it its meaning.
                ActionCode = GCoreActionCode.ac_VCAlarmQueueSelectByType;
                _Viewer = initViewer;
                _TypeID = initTypeID;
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
        public ElleviaEventTypeID aTypeID
        {
            get { return _TypeID; }
            set { _TypeID = value; }
        }
        public ElleviaPlcViewerAlarmQueueSelection aSelectionMode
        {
            get { return _SelectionMode; }
            set { _SelectionMode = value; }
        }
    }
}
