/*
 * Selects a viewer's alarm-queue entries of one event type, chosen by a selection mode, and
 * converts that command to and from a native CElleviaAction under code
 * ac_VCAlarmQueueSelectByType. The viewer, the event type and the mode are the named parameters.
 * The type is exchanged as its own type, while the mode is cast to and from int.
 */
namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    public class GCore_Action_VCAlarmQueueSelectByType : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// Read back through GetEventType and used without defaulting.
        /// </summary>
        private ElleviaEventTypeID _TypeID;
        private ElleviaPlcViewerAlarmQueueSelection _SelectionMode;

        public GCore_Action_VCAlarmQueueSelectByType(ElleviaMediaChannelID initViewer, ElleviaEventTypeID initTypeID, ElleviaPlcViewerAlarmQueueSelection initSelectionMode)
        {
            try
            {
                // FromNativeAction matches actions of this class by this code.
                ActionCode = GCoreActionCode.ac_VCAlarmQueueSelectByType;
                _Viewer = initViewer;
                _TypeID = initTypeID;
                _SelectionMode = initSelectionMode;
            }
            catch
            {
                // Disposes the half-built object, then rethrows.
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null native action is returned as is, with no parameters.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
                // The type is written without conversion.
                Module1.SetParameter(nativeAction, "TypeID", aTypeID);
                // The mode is written as its underlying int and cast back when read.
                Module1.SetParameter(nativeAction, "SelectionMode", (int)aSelectionMode);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VCAlarmQueueSelectByType; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VCAlarmQueueSelectByType FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Returns null for any other code.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAlarmQueueSelectByType))
            {
                // An unread mode becomes 0 through GetValueOrDefault and is cast without a check;
                // the viewer and the type are passed on as read.
                GCore_Action_VCAlarmQueueSelectByType action = new GCore_Action_VCAlarmQueueSelectByType(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    Module1.GetEventType(nativeAction, "TypeID"),
                    (ElleviaPlcViewerAlarmQueueSelection)Module1.GetInt32(nativeAction, "SelectionMode").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
