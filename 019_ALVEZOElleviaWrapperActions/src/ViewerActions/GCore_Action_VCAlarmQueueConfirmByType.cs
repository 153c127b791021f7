namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Confirms alarms of one event type on a viewer. The selection mode picks which of those
    /// alarms are affected.
    /// </summary>
    public class GCore_Action_VCAlarmQueueConfirmByType : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        private ElleviaEventTypeID _TypeID;
        private ElleviaPlcViewerAlarmQueueSelection _SelectionMode;

        public GCore_Action_VCAlarmQueueConfirmByType(ElleviaMediaChannelID initViewer, ElleviaEventTypeID initTypeID, ElleviaPlcViewerAlarmQueueSelection initSelectionMode)
        {
            // If set-up fails, the object is disposed and the original exception is rethrown.
            try
            {
                // This code separates it from the plain and ByInstance confirm variants, which
                // share the same fields.
                ActionCode = GCoreActionCode.ac_VCAlarmQueueConfirmByType;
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
