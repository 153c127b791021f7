/*
 * Keeps one long-lived PLC connection per device in two static maps guarded by s_lock: connections
 * in use and connections waiting for a retry. BeginPersistedConnection builds details from the
 * device's serialized data, registers them as active, then opens the server, push callback,
 * subscriptions and a camera status thread. A failed open or a lost connection moves the details
 * to the retry map, which a timer tries to reopen every minute. PLC notifications become interface
 * events, license plate reports or log entries, and the status thread reports camera state
 * changes.
 */
using GeutebruckPlugin.Util;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using IR.Integration.Util;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;
using IR.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace GeutebruckPlugin.PluginDescription
{
    /// <summary>
    /// Holds only static state, shared by callers, the retry timer callback, PLC callbacks and the
    /// status threads; the instance constructor does nothing.
    /// </summary>
    public class GeutebruckPersistedConnection
    {
        #region Classes
        /// <summary>
        /// Per-device state that is reused across reconnects: the same object moves between the
        /// active and retry maps, so CurrentCameraStateMap and ValidActions survive a reopen, while
        /// Server, PlcWrapper and StatusThread are replaced on each activation.
        /// </summary>
        public class GeutebruckConnectionDetails : ConnectionDetails
        {
            private RecorderConnectionDetails _LoginDetails;
            private ElleviaServer _Server;
            private ElleviaPLCWrapper _PLCWrapper;
            private PLCCallbackEventHandler _Callback;
            /// <summary>
            /// Cleared on deactivation; the status thread checks it before each poll and exits once
            /// it is false.
            /// </summary>
            private bool _Running;
            /// <summary>
            /// Identity of the current status thread; a thread that no longer finds itself stored
            /// here stops, which retires the previous thread when a reactivation starts a new one.
            /// </summary>
            private Thread _StatusThread;
            /// <summary>
            /// Integer action codes accepted when UseRecorderActionCodes is set; filled once when
            /// the details are created.
            /// </summary>
            private int[] _ValidActions;
            /// <summary>
            /// Last reported connected flag per camera trigger id, so that only changes are
            /// reported; it is not cleared on reconnect.
            /// </summary>
            private Dictionary<Guid, bool> _CurrentCameraStateMap = new Dictionary<Guid, bool>();
            public RecorderConnectionDetails LoginDetails { get => _LoginDetails; set => _LoginDetails = value; }
            public ElleviaServer Server { get => _Server; set => _Server = value; }
            public ElleviaPLCWrapper PlcWrapper { get => _PLCWrapper; set => _PLCWrapper = value; }
            public PLCCallbackEventHandler Callback { get => _Callback; set => _Callback = value; }
            public bool Running { get => _Running; set => _Running = value; }
            public Thread StatusThread { get => _StatusThread; set => _StatusThread = value; }
            public Dictionary<Guid, bool> CurrentCameraStateMap { get => _CurrentCameraStateMap; set => _CurrentCameraStateMap = value; }
            public int[] ValidActions { get => _ValidActions; set => _ValidActions = value; }
        }
        #endregion
        /// <summary>
        /// Connections in use, keyed by device id; entries are added on begin and on a successful
        /// retry, and removed on stop or when moved to the retry queue.
        /// </summary>
        public static Dictionary<Guid, GeutebruckConnectionDetails> s_activePersistedConnections = new Dictionary<Guid, GeutebruckConnectionDetails>();
        /// <summary>
        /// Retry queue of connections that failed to open or lost their link.
        /// </summary>
        private static Dictionary<Guid, GeutebruckConnectionDetails> s_validPersistedConnections = new Dictionary<Guid, GeutebruckConnectionDetails>();
        private static object s_lock = new object();
        /// <summary>
        /// Created idle (due time Infinite), so it never fires until CacheDevice first arms it;
        /// once armed, ticks with an empty queue do nothing.
        /// </summary>
        private static Timer s_RetriveConnectionTimer = new Timer(OnRetrieveConnectionTimer, null, Timeout.Infinite, 60000);

        public GeutebruckPersistedConnection()
        {
        }

        /// <summary>
        /// If we'll create a new connection, or if we already have an
        /// inactive one. Does not mean that connection is fully good.
        /// It's purpose is just for plugin collect terminations that are
        /// inactive under a device 
        /// </summary>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        public static bool PersistedConnectionEnabled(Guid deviceId)
        {
            // A device waiting in the retry queue still counts as enabled, so its terminations are
            // collected while it is down.
            return s_activePersistedConnections.ContainsKey(deviceId) ||
                s_validPersistedConnections.ContainsKey(deviceId);
        }

        /// <summary>
        /// Starts a persisted connection with the terminations under a device
        /// </summary>
        /// <param name="deviceInfo">Device to have persisted connection with</param>
        public static void BeginPersistedConnection(DeviceInfo deviceInfo)
        {
            // Devices without an id are skipped, since the id is the key of both maps.
            if (Guid.Empty.Equals(deviceInfo.GetId()))
                return;

            GeutebruckConnectionDetails details = CreateConnectionDetailsForDevice(deviceInfo);

            //Set of deviceids that we should be working with
            lock (s_lock)
            {
                // Registered as active before opening because CacheDevice only requeues entries
                // still in the active map; otherwise a failed first open would never be retried.
                s_activePersistedConnections[details.GetId()] = details;
            }

            //Open persistent connection
            if (!ActivatePersistedConnection(details))
            {
                // Passing false only skips the 'moving to check queue' log line; the failure
                // itself was already logged by ActivatePersistedConnection.
                CacheDevice(details, false);
            }
        }

        private static GeutebruckConnectionDetails CreateConnectionDetailsForDevice(DeviceInfo deviceInfo)
        {
            GeutebruckConnectionDetails details = new GeutebruckConnectionDetails();
            GeutebruckRecorderData recorderData = IntegrationSerializeHelper.DeserializeItem<GeutebruckRecorderData>(deviceInfo.Data);

            // Details are filled first from the recorder data and then from the device info, with
            // the id set from the device between the two calls.
            Util.Misc.PluginDeviceInfoToConnectionDetails(details, recorderData.Details);
            details.SetId(deviceInfo.GetId());
            Util.Misc.PluginDeviceInfoToConnectionDetails(details, deviceInfo);

            // subscribe to plc notifications
            details.Callback = new PLCCallbackEventHandler((object sender, PLCCallbackEventArgs e) =>
                OnGeutebruckNotification(details, e));

            // The log is created per recorder id, and every later message for this connection goes
            // through details.Oracle.
            details.Oracle = GeutebruckLogger.CreateLog(GeutebruckPluginDescription.IntegrationName, GeutebruckPluginDescription.HostInterface, recorderData.Details.GetRecorderId());

            // Record all valid actions (codes) as specified by the database
            details.ValidActions = (from action in IR.Integration.Util.Misc.ConvertCommaSeparatedStringToEnumList<ElleviaActionCodeWrapper>(recorderData.Details.ValidActions)
                                    select (int)action).ToArray();
            return details;
        }
        #region Connections

        /// <summary>
        /// Create a persistent connection with the observer and gcore wrapper
        /// It will also check and update the camera(s) state(s)
        /// </summary>
        /// <param name="details">Connection details to listen under</param>
        /// <returns>Success</returns>
        private static bool ActivatePersistedConnection(GeutebruckConnectionDetails details)
        {
            // Any exception from the three steps is logged as critical and leaves success false;
            // partly opened resources are left to the caller, and both callers then deactivate
            // with the exception flag set.
            bool success = false;
            try
            {
                // Order matters: the PLC wrapper must exist before subscribing, and the status
                // thread starts last so it only polls an opened server.
                OpenPersistedConnectionAndPLC(details);
                PingConnectionAndSubscribe(details);
                SubmitConnectionStatusUpdates(details);
                success = true;
                Util.Misc.GeneralDeviceOpenedMessage(details.Oracle, LoggingLevel.Normal, "Geutebruck device connected.", details.Bridge);
            }
            catch (Exception ex)
            {
                Util.Misc.GeneralDeviceExceptionMessage(details.Oracle, LoggingLevel.Critical, details.Bridge, ex);
            }
            return success;
        }

        private static void OpenPersistedConnectionAndPLC(GeutebruckConnectionDetails details)
        {
            // Run the main loop
            details.Running = true;

            // Open the server connection
            details.Server = GeutebruckHelpers.CreateServerConnection(details.LoginDetails);
            Util.Misc.GeneralDeviceMessage(details.Oracle, LoggingLevel.Verbose, "Opening PLC connection", details.Bridge);

            // Set the callback function and start the callback thread
            details.PlcWrapper = details.Server.CreatePLC();
            // The handler is attached before the push callback is opened, so notifications
            // delivered right after opening reach OnGeutebruckNotification.
            details.PlcWrapper.PLCCallback += details.Callback;
            details.PlcWrapper.OpenPushCallback();
        }

        private static void PingConnectionAndSubscribe(GeutebruckConnectionDetails details)
        {
            // Subscribe to events
            details.PlcWrapper.SubscribeActionsAll();
            details.PlcWrapper.SubscribeEventsAll();

            //Setup camera activity listener here
            Util.Misc.GeneralDeviceMessage(details.Oracle, LoggingLevel.Verbose, "Setting up device connection", details.Bridge);
        }

        private static void SubmitConnectionStatusUpdates(GeutebruckConnectionDetails details)
        {
            // Maps each camera under the bridge by its channel id so that actions and channel
            // polls can find their trigger; on reconnect, entries with the same channel id are
            // overwritten.
            foreach (DeviceInfo camera in Util.Misc.FindCameraEntries(details.Bridge))
            {
                details.TriggerMap[(long)Util.Misc.GetChannelId(camera)] = camera;
            }
            // Start spooled event writer
            details.StatusThread = new Thread(TimerRetriveCameraStates);
            details.StatusThread.IsBackground = true;
            details.StatusThread.Start(details);
            Util.Misc.GeneralDeviceMessage(details.Oracle, LoggingLevel.Verbose, "Camera state check started", details.Bridge);
        }
        #endregion

        /// <summary>
        /// Stops a given persisted connection
        /// </summary>
        /// <param name="deviceId">DeviceId to stop</param>
        public static void StopPersistedConnection(Guid deviceId)
        {
            GeutebruckConnectionDetails static_conn;
            GeutebruckConnectionDetails conn;
            // s_lock guards the retry queue, which the timer callback also walks, and the active
            // map.
            lock (s_lock)
            {
                if (s_validPersistedConnections.TryGetValue(deviceId, out static_conn))
                {
                    _ = s_validPersistedConnections.Remove(deviceId);
                }
                if (s_activePersistedConnections.TryGetValue(deviceId, out conn))
                {
                    s_activePersistedConnections.Remove(deviceId);
                }
            }
            // Only a connection that was still active holds open resources; one taken from the
            // retry queue was already deactivated when it was queued.
            if (conn != null)
            {
              // false means a normal close: subscriptions, callback and wrapper are released.
              DeactivatePersistedConnection(conn, false);
            }
            // Either entry is enough to log the close; a device found in neither map logs nothing.
            GeutebruckConnectionDetails closedConn = conn ?? static_conn;
            if (closedConn != null)
            {
                Util.Misc.GeneralDeviceClosedMessage(closedConn.Oracle, LoggingLevel.Normal, "Main connection device closed", closedConn.Bridge);
            }
        }

        /// <summary>
        /// Deactivates a current persisted connection through either
        /// disposing the resources or leaving them to be disposed cus
        /// the object is invalid
        /// </summary>
        /// <param name="connectionDetails"></param>
        /// <param name="overExceptionState">Is it just closed normally or were resources unresponsive</param>
        private static void DeactivatePersistedConnection(GeutebruckConnectionDetails connectionDetails, bool overExceptionState)
        {
            // Stop the main loop
            connectionDetails.Running = false;

            // Close the persistent connection
            if (connectionDetails.PlcWrapper != null)
            {
                // Unsubscribe callback
                connectionDetails.PlcWrapper.PLCCallback -= connectionDetails.Callback;
                // With overExceptionState set, the wrapper is dropped without being unsubscribed,
                // closed or disposed. On a normal close, failures are logged at verbose level and
                // ignored so that the server still gets disconnected.
                if (!overExceptionState)
                {
                    try
                    {
                        connectionDetails.PlcWrapper.UnsubscribeAll();
                        connectionDetails.PlcWrapper.CloseCallback();
                        connectionDetails.PlcWrapper.Dispose();
                    }
                    catch (Exception ex)
                    {
                        Util.Misc.GeneralDeviceExceptionMessage(connectionDetails.Oracle, LoggingLevel.Verbose, connectionDetails.Bridge, ex);
                    }
                }
                // Nulling the wrapper makes a repeated deactivation skip this block.
                connectionDetails.PlcWrapper = null;
            }

            Util.Misc.GeneralDeviceClosedMessage(connectionDetails.Oracle, LoggingLevel.Normal, "Geutebruck device disconnected", connectionDetails.Bridge);
            // The server is disconnected in both modes.
            GeutebruckHelpers.DisconnectFromServer(connectionDetails.Server);
        }

        /// <summary>
        /// Caches the device to not be used for a little while on invalid
        /// state because this was invalid on connect
        /// </summary>
        /// <param name="connectionDetails"></param>
        /// <param name="isNotOverExceptionState"></param>
        private static void CacheDevice(GeutebruckConnectionDetails connectionDetails, bool isNotOverExceptionState)
        {
            // Stop the main loop
            DeactivatePersistedConnection(connectionDetails, true);

            // The flag only controls this log line: true when the connection was lost, false after
            // a failed first open.
            if (isNotOverExceptionState)
            {
                Util.Misc.GeneralDeviceMessage(connectionDetails.Oracle, LoggingLevel.Verbose, "Moving device connection to check queue.", connectionDetails.Bridge);
            }

            lock (s_lock)
            {
                //If removed out of active devices
                if (!s_activePersistedConnections.ContainsKey(connectionDetails.GetId()))
                {
                    // A device stopped in the meantime is no longer active, so it is not requeued
                    // and stays closed.
                    return;

                }
                s_activePersistedConnections.Remove(connectionDetails.GetId());
                s_validPersistedConnections[connectionDetails.GetId()] = connectionDetails;
            }
            // Arms the retry timer: the first attempt comes 10 seconds from now, then one every 60
            // seconds, and each newly queued device resets the 10 second delay.
            s_RetriveConnectionTimer.Change(10000, 60000);
        }

        private static void OnRetrieveConnectionTimer(object state)
        {
            // s_lock is held through every reconnect attempt, so Begin, Stop and CacheDevice on
            // other threads wait while the queue is processed.
            lock (s_lock)
            {
                // Iterates a copy because successful entries are removed from the dictionary
                // inside the loop.
                foreach (GeutebruckConnectionDetails details in s_validPersistedConnections.Values.ToList())
                {
                    try
                    {
                        if (ActivatePersistedConnection(details))
                        {
                            s_validPersistedConnections.Remove(details.GetId());
                            s_activePersistedConnections[details.GetId()] = details;
                            Util.Misc.GeneralDeviceMessage(details.Oracle, LoggingLevel.Normal, "Device connection re-opened", details.Bridge);
                        }
                        else
                        {
                            // A failed retry stays queued for the next tick, and its half-opened
                            // resources are dropped without being unsubscribed.
                            DeactivatePersistedConnection(details, true);
                        }
                    }
                    catch { }
                }
            }
        }

        private static void OnGeutebruckNotification(GeutebruckConnectionDetails details, PLCCallbackEventArgs e)
        {
            // Notification types other than action, event and connection lost are ignored.
            if (e.PlcNotification.GetNotificationType() == ElleviaPlcNotificationType.Action)
            {
                OnGeutebruckActionNotification(details, e);
            }
            else if(e.PlcNotification.GetNotificationType() == ElleviaPlcNotificationType.Event)
            {
                OnGeutebruckEventNotification(details, e);
            }
            else if (e.PlcNotification.GetNotificationType() == ElleviaPlcNotificationType.ConnectionLost)
            {
                // A lost connection deactivates the device and moves it to the retry queue.
                CacheDevice(details, true);
            }
        }

        private static void OnGeutebruckActionNotification(GeutebruckConnectionDetails details, PLCCallbackEventArgs e)
        {
            ElleviaAction action = ElleviaAction.Create(e.PlcNotification.GetAction());
            // Actions that cannot be parsed are dropped, every action while the recorder's
            // "Monitor Actions" is off, and recorder-filtered actions not in ValidActions.
            if (action == null || !details.LoginDetails.MonitorActions || (details.UseRecorderActionCodes && !details.ValidActions.Contains((int)action.ActionCode)))
            {
                return;
            }
            // Codes the wrapper enum does not define become Unknown, and the name then comes from
            // action.ActionPlainName further down.
            ElleviaActionCodeWrapper actionCode = Enum.IsDefined(typeof(ElleviaActionCodeWrapper), (int)action.ActionCode)
                ? (ElleviaActionCodeWrapper)(int)action.ActionCode
                : ElleviaActionCodeWrapper.Unknown;

            // Set default stuff
            string name = actionCode.MapEnumType() ?? "";
            string description = action.PlainText;
            DateTimeOffset timestamp = DateTimeOffset.Now;
            // The transition comes from the action code's own mapping, with
            // DeviceEventActionInformative as the fallback; the switch below may override it.
            Transitions state = actionCode.Translate(Transitions.DeviceEventActionInformative);
            // Null when the action has no channel or its channel has no mapped camera; the event
            // is then sent with a null trigger.
            DeviceInfo triggerHandle = FindTriggerFromGeutebruckAction(action, details);

            switch (actionCode)
            {
                // Refine parameters per action code
                case ElleviaActionCodeWrapper.ONVIFNotificationMessage:
                    // ONVIF messages use the device's Time parameter instead of the time of
                    // receipt, and the topic is appended to the mapped name between ' - '
                    // separators.
                    timestamp = action.Parameters["Time"].AsDateTime();
                    name += " - " + action.Parameters["Topic"].AsString() + " - ";
                    break;

                case ElleviaActionCodeWrapper.GCamVCAAlarm:
                    // The rule name replaces the mapped name, the rule type picks the transition,
                    // and rule types not listed keep the translated default.
                    name = action.Parameters["RuleName"].AsString();
                    string eventtext = action.Parameters["RuleType"].AsString();

                    switch (eventtext)
                    {
                        case "ObjectInserted":
                            state = Transitions.DeviceEventAlarm;
                            break;
                        case "LoudSound":
                            state = Transitions.DeviceEventAlarmSound;
                            break;
                        case "ObjectRemoved":
                        case "ObjectRestored":
                            state = Transitions.DeviceEventRestore;
                            break;
                        // These two rule type identifiers are reported as informative.
                        case "{0812C8E6-F821-4C71-BFCD-56FE2A60D372}":
                        case "{A8EC3B1D-C420-40a2-81CF-38BF68C3B15E}":
                            state = Transitions.DeviceEventInformative;
                            break;
                        case "LoitererDetected":
                            state = Transitions.DeviceEventAlarmPerson;
                            break;
                        case "PersonFalling":
                            state = Transitions.DeviceEventPersonFalling;
                            break;
                        case "CameraBlinded":
                            state = Transitions.DeviceEventSabotage;
                            break;
                        case "LoiteringDetected":
                            state = Transitions.DeviceEventLoitering;
                            break;
                    }
                    break;

                case ElleviaActionCodeWrapper.NPRRecognition:
                case ElleviaActionCodeWrapper.LPRRecognition:
                    string plateText = action.Parameters["PlateNo"].AsString();
                    // A recognition with a non-blank plate is reported only as a license plate and
                    // returns early; a blank plate falls through to the generic event.
                    if (!string.IsNullOrWhiteSpace(plateText))
                    {
                        int plateConfidence = action.Parameters["Weight"].AsNumeric32Bit();
                        DateTimeOffset plateTimestamp = action.Parameters["TimeStamp"].AsDateTime();

                        LoggingOracle instance = details.Oracle;
                        
                        LicensePlateDetectedDetails detailsObj = new LicensePlateDetectedDetails();
                        detailsObj.TriggerHandle = triggerHandle;
                        detailsObj.PlateText = plateText;
                        detailsObj.PlateConfidence = plateConfidence;
                        detailsObj.PlateTimestamp = plateTimestamp;
                        // The action's plain text is passed as the image path.
                        detailsObj.PlateImagePath = action.PlainText;
                        GeutebruckPluginDescription.LicensePlateRecognised(instance, detailsObj);

                        return;
                    }
                    break;

                case ElleviaActionCodeWrapper.Unknown:
                    name = action.ActionPlainName;
                    break;
            }

            // Send event
            Util.Misc.InterfaceEventAndReturn(details.Oracle, triggerHandle, details.Bridge, name, description, state, timestamp.ToLocalTime());
        }

        private static DeviceInfo FindTriggerFromGeutebruckAction(ElleviaAction action, GeutebruckConnectionDetails conn)
        {
            // A null channel, or one missing from TriggerMap, gives null.
            TPlcMediaChannelID mediaChannel = action.Parameters["Channel"].AsMediaChannel();
            
            if(mediaChannel != null && conn.TriggerMap.TryGetValue(mediaChannel.ChannelID, out DeviceInfo devInfo))
            {
                return devInfo;
            }
            return null;
        }

        private static void OnGeutebruckEventNotification(GeutebruckConnectionDetails details, PLCCallbackEventArgs e)
        {
            ElleviaPlcEventData eventData = e.PlcNotification.GetEventData();
            // Notifications without event data are dropped.
            if (eventData == null)
            {
                return;
            }

            string eventNotificationType = "";
            // Notification types not listed leave the label empty in the message.
            switch (eventData.EventNotificationType)
            {
                case ElleviaPlcEventNotificationType.PlcEventNotification_Started:
                    eventNotificationType = "Activation".Localize();
                    break;
                case ElleviaPlcEventNotificationType.PlcEventNotification_Stopped:
                    eventNotificationType = "Deactivation".Localize();
                    break;
                case ElleviaPlcEventNotificationType.PlcEventNotification_Initializing:
                    eventNotificationType = "Initializing".Localize();
                    break;
                case ElleviaPlcEventNotificationType.PlcEventNotification_Fault:
                    eventNotificationType = "Fault".Localize();
                    break;
            }
            // Logged as an informative event with no trigger, naming the event, its id and the
            // localized label.
            Util.Misc.GeneralDeviceEventHandler(details.Oracle, LoggingLevel.Normal,
                $"Event notification '{eventData.EventHeader.EventName}' - '{eventData.EventHeader.EventID}' - '{eventNotificationType}'",
                details.Bridge, null,
                Transitions.DeviceEventActionInformative, Levels.Normal, DateTimeOffset.Now);
        }

        private static void TimerRetriveCameraStates(object state)
        {
            // Receives the details passed to Thread.Start.
            GeutebruckConnectionDetails details = state as GeutebruckConnectionDetails;

            if(details == null)
            {
                IR.Util.CoreUtility.DebugPrintBad("FIX ME AH HELL");
                return;
            }

            // Both conditions are checked only between polls, so the thread exits up to 30 seconds
            // after deactivation or replacement, or up to 60 seconds after a failed poll.
            while (details.Running && details.StatusThread == Thread.CurrentThread)
            {
                try
                {
                    ProceedWithRetrieveCameraStates(details);
                    Thread.Sleep(TimeSpan.FromSeconds(30));
                }
                catch (Exception ex)
                {
                    Util.Misc.GeneralExceptionMessage(details.Oracle, LoggingLevel.Verbose, "Error spawning camera loops for '" + details.Bridge.GetName() + "'", ex);
                    // A failed poll waits 60 seconds instead of 30 before the next try.
                    Thread.Sleep(TimeSpan.FromSeconds(60));
                }
            }
        }

        private static void ProceedWithRetrieveCameraStates(GeutebruckConnectionDetails details)
        {
            // Update camera state
            ArrayList mediaChannels = new ArrayList();
            // Queries the server's channel list; only channels with a mapped camera are
            // considered.
            MediaPlayerHelperFunctions.QueryMediaChannelList(details.Server, out mediaChannels);
            foreach (ElleviaMediaChannelData mediaChannel in mediaChannels)
            {
                if (details.TriggerMap.TryGetValue(mediaChannel.ChannelID, out DeviceInfo trigger))
                {
                    bool connected;
                    bool exists = details.CurrentCameraStateMap.TryGetValue(trigger.GetId(), out connected);

                    // Only set state if state has changed
                    if (!exists || mediaChannel.IsActive != connected)
                    {
                        // A camera's first sighting uses InterfaceTriggerState with the bridge,
                        // and later changes use SetTriggerState by id. For example, active on the
                        // first poll reports Active 'Connected' and stores true; still active on
                        // the next poll reports nothing; then inactive reports Idle 'Disconnected'
                        // and stores false.
                        if (!exists)
                        {
                            Util.Misc.InterfaceTriggerState(details.Oracle, trigger, details.Bridge,
                                mediaChannel.IsActive ? DeviceState.Active : DeviceState.Idle,
                                mediaChannel.IsActive ? "Connected".Localize() : "Disconnected".Localize());
                        }
                        else
                        {
                            Util.Misc.SetTriggerState(details.Oracle, trigger.GetId(),
                                mediaChannel.IsActive ? DeviceState.Active : DeviceState.Idle,
                                mediaChannel.IsActive ? "Connected".Localize() : "Disconnected".Localize());
                        }

                        // The map survives reconnects, so a camera whose state did not change
                        // during an outage is not reported again.
                        details.CurrentCameraStateMap[trigger.GetId()] = mediaChannel.IsActive;
                    }
                }
            }
        }
    }

}
