/*
 * Selects one specific alarm in a viewer's alarm queue by its 64-bit id, and converts that command
 * to and from a native CElleviaAction under code ac_VCAlarmQueueSelectByInstance, using the
 * parameters "Viewer" and "AlarmID".
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.ViewerActions
{
    public class GCore_Action_VCAlarmQueueSelectByInstance : ElleviaAction
    {
        private ElleviaMediaChannelID _Viewer;
        /// <summary>
        /// A 64-bit id, read back with GetInt64 and defaulted to 0 when no value is read.
        /// </summary>
        private Int64 _AlarmID;

        public GCore_Action_VCAlarmQueueSelectByInstance(ElleviaMediaChannelID initViewer, Int64 initAlarmID)
        {
            try
            {
                // The code FromNativeAction looks for.
                ActionCode = GCoreActionCode.ac_VCAlarmQueueSelectByInstance;
                _Viewer = initViewer;
                _AlarmID = initAlarmID;
            }
            catch
            {
                // Disposes the incomplete object and rethrows the original exception.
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // When creation yields null, null is returned with nothing written.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "Viewer", aViewer);
                Module1.SetParameter(nativeAction, "AlarmID", aAlarmID);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VCAlarmQueueSelectByInstance; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VCAlarmQueueSelectByInstance FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Any other action code gives null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VCAlarmQueueSelectByInstance))
            {
                // The viewer is used as read, and an unread alarm id becomes 0.
                GCore_Action_VCAlarmQueueSelectByInstance action = new GCore_Action_VCAlarmQueueSelectByInstance(
                    Module1.GetMediaChannel(nativeAction, "Viewer"),
                    Module1.GetInt64(nativeAction, "AlarmID").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
