/*
 * Sends integration commands to a video recorder through its PLC interface. InvokeCommand finds
 * the controller that owns the target device, logs the request, and builds the event call or
 * action that matches the command type. It then passes that call to ExecuteWithConnection. That
 * method reuses a persisted PLC wrapper registered for the controller in a shared static
 * dictionary. Otherwise it opens a temporary server connection, runs the call on a new PLC,
 * disposes it and disconnects.
 */
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.Actions.CameraControl;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using IR.Integration.Util;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;
using System;
using static ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer;

namespace GeutebruckPlugin.PluginDescription
{
    public static class GeutebruckCommandInvoker
    {

        /// <summary>
        /// Every handled command type returns true once its call has been dispatched, and an
        /// unhandled type throws. So true means the command was recognised, not that the recorder
        /// accepted it.
        /// </summary>
        public static bool InvokeCommand(DeviceInfo deviceInfo, GeutebruckCommandType commandType, BaseCommand commandData)
        {
            // Connection details are stored on the controller, so a child device such as a camera
            // walks up to its root controller first.
            DeviceInfo controller = deviceInfo.Type == DeviceType.Controller
                ? deviceInfo 
                : deviceInfo.GetRootController();



            GeutebruckRecorderData recorderData = IntegrationSerializeHelper.DeserializeItem<GeutebruckRecorderData>(controller.DeviceData);

            // The log is tagged with the controller's database ID, not the target device's, so
            // entries from all devices under one recorder are grouped together.
            LoggingOracle log = GeutebruckLogger.CreateLog(GeutebruckPluginDescription.IntegrationName, GeutebruckPluginDescription.HostInterface, controller.DatabaseId.ToString());

            switch (commandType)
            {
                case GeutebruckCommandType.ControlEvent:
                    var eventData = commandData as GeutebruckEventData;
                    log.DriverLogDebug(deviceInfo, commandType.ToString(), string.Format("{0} EventID:{1}", eventData?.ControlType.ToString(), eventData?.EventId));
                    ElleviaPlcEventCommandResult result = new ElleviaPlcEventCommandResult();

                    // Only StartEvent and StopEvent reach the server. Any other control value
                    // sends nothing, and the case still returns true.
                    if (eventData.ControlType == EventControl.StartEvent)
                    {
                        ExecuteWithConnection(log, controller, plc =>
                        {
                            plc.StartEvent(eventData.EventId, null, result);
                        });
                    }
                    else if (eventData.ControlType == EventControl.StopEvent)
                    {
                        ExecuteWithConnection(log, controller, plc =>
                        {
                            // Stopping works by event type ID, so every running event with this ID
                            // is addressed, not a single instance.
                            plc.StopEventByTypeID(eventData.EventId, null, result);
                        });
                    }
                    return true;
                case GeutebruckCommandType.SendCustomAction:
                    var customActionData = commandData as GeutebruckCustomActionData;
                    log.DriverLogDebug(deviceInfo, commandType.ToString(), $"Action Int:{customActionData.IntParam}, String:{customActionData.StringParam}");
                    // A custom action carries just the integer and string parameters taken from
                    // the command data.
                    CustomAction customAction = new CustomAction(customActionData.IntParam, customActionData.StringParam);
                    if (customAction != null)
                    {
                        ExecuteWithConnection(log, controller, plc =>
                        {
                            plc.SendAction(customAction);
                        });
                    }
                    return true;
                case GeutebruckCommandType.SendAction:
                    var sendActionData = commandData as GeutebruckSendActionData;
                    log.DriverLogDebug(deviceInfo, commandType.ToString(), $"ElleviaAction:{sendActionData.ActionDescription}");
                    // A string that ElleviaAction.Create cannot turn into an action is skipped without
                    // an error, and the method still returns true.
                    var gngaction = ElleviaAction.Create(sendActionData.ActionDescription);
                    if (gngaction != null)
                    {
                        ExecuteWithConnection(log, controller, plc =>
                        {
                            plc.SendAction(gngaction);
                        });
                    }
                    return true;
                case GeutebruckCommandType.PtzPreset:
                    var ptzCommandData = commandData as GeutebruckPtzCommandData;
                    log.DriverLogDebug(deviceInfo, commandType.ToString(), string.Format("Recalling Preset {0}", ptzCommandData.PtzId));

                    // The preset call addresses the target device's own media channel, not the
                    // controller's.
                    PrePosCallUp prePosCallUp = new PrePosCallUp(new TPlcMediaChannelID(Util.Misc.GetChannelId(deviceInfo),0,""), ptzCommandData.PtzId);
                    ExecuteWithConnection(log, controller, plc =>
                    {
                        plc.SendAction(prePosCallUp);
                    });
                    return true;
                default:
                    // Unknown types throw instead of returning false, so callers must handle the
                    // exception.
                    throw new Exception($"Not a valid command, {commandType.ToString()}");
            }
        }

        /// <summary>
        /// Runs one PLC call against the controller, and any exception thrown by the call
        /// propagates to the caller.
        /// </summary>
        internal static void ExecuteWithConnection(LoggingOracle log, DeviceInfo controllerInfo, Action<ElleviaPLCWrapper> action)
        {
            // The dictionary is keyed by the controller's GetId value, which may differ from the
            // DatabaseId used in the log messages.
            if (GeutebruckPersistedConnection.s_activePersistedConnections.TryGetValue(controllerInfo.GetId(), out var details))
            {
                // An entry whose wrapper is null is treated like a missing entry and falls through
                // to a transient connection.
                if (details?.PlcWrapper != null)
                {
                    log.DriverLogInformation(controllerInfo, $"Executing persisted PLC connection command for {controllerInfo.DatabaseId}");
                    action(details.PlcWrapper);
                    log.DriverLogInformation(controllerInfo, $"Completed PLC connection command for {controllerInfo.DatabaseId}");
                    // Returning here leaves the persisted connection open, because its lifetime is
                    // managed by whatever registered it in the dictionary.
                    return;
                }
            }

            // Connection details are deserialized again from the controller's device data for each
            // transient call.
            var elleviaServer = GeutebruckHelpers.CreateServerConnection(IntegrationSerializeHelper.DeserializeItem<GeutebruckRecorderData>(controllerInfo.DeviceData).Details);
            log.DriverLogInformation(controllerInfo, $"Executing transient PLC connection command for {controllerInfo.DatabaseId}");
            // The using block disposes the PLC before the server connection is released below.
            using (var plc = elleviaServer.CreatePLC())
            {
                action(plc);
                log.DriverLogInformation(controllerInfo, $"Completed PLC connection command for {controllerInfo.DatabaseId}");
            }
            GeutebruckHelpers.DisconnectFromServer(elleviaServer);
            log.DriverLogInformation(controllerInfo, $"Released transient PLC connection for {controllerInfo.DatabaseId}");
        }
    }
}
