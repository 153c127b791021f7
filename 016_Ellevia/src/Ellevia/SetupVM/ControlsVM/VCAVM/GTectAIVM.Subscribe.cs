using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    public partial class GTectAIVM
    {
        /// <summary>
        /// Counterpart of UnSubscribeActions: opens the PLC of the current connection once and
        /// subscribes the G-Tect AI reports, alarms and infos that PLCCallback handles. Errors are
        /// swallowed; the page then shows no live results.
        /// </summary>
        private void SubscribeToAction()
        {
            ElleviaServer server = _connection as ElleviaServer;
            if (server == null)
                return;
            try
            {
                if (_plc == null)
                {
                    _plc = server.CreatePLC();
                    _plc.OpenPushCallback();
                }
                _plc.PLCCallback -= PLCCallback;
                _plc.PLCCallback += PLCCallback;
                _plc.SubscribeActions(new int[] {
                    (int)ActionCode.Code.GTectAIReport,
                    (int)ActionCode.Code.GTectAIAlarm,
                    (int)ActionCode.Code.GTectAIAlarmFinished,
                    (int)ActionCode.Code.GTectAIInfo });
            }
            catch (Exception) { }
        }
    }
}
