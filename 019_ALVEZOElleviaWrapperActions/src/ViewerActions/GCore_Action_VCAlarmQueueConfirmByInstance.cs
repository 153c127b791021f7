using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    /// <summary>
    /// Confirms one alarm on a viewer, picked by its 64-bit instance ID.
    /// </summary>
    public class GCore_Action_VCAlarmQueueConfirmByInstance : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// A 64-bit value, so it must not be narrowed to int when passed along.
        /// </summary>
        private Int64 _AlarmID;

        public GCore_Action_VCAlarmQueueConfirmByInstance(ElleviaMediaChannelID initViewer, Int64 initAlarmID)
        {
            // If set-up fails, the object is disposed and the original exception is rethrown.
            try
            {
                ActionCode = GCoreActionCode.ac_VCAlarmQueueConfirmByInstance;
                _Viewer = initViewer;
                _AlarmID = initAlarmID;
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
        public Int64 aAlarmID
        {
            get { return _AlarmID; }
            set { _AlarmID = value; }
        }
    }
}
