/*
 * Turns image-export actions and event notifications from a server connection into picture
 * exports. The constructor keeps the setup and hands its connection settings to the base; Init
 * swaps in a new setup, and every handler reads whatever setup _Setup holds at that moment. On
 * connect the database handler is set up from that setup. The three export actions each build an
 * export parameter from the setup plus the action's path overrides, then take the picture from the
 * database, the live stream or the event's pictures. Event notifications are filtered by the event
 * type's settings and trigger flags, may wait a delay, then export once or periodically.
 */
using System;
using System.Linq;
using Common;
using ALVEZO.Ellevia.Actions;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.GeViScope.Wrapper.Actions;
using ALVEZO.GeViScope.Wrapper.DBI;

namespace ImexNET
{
    /// <summary>
    /// The service over the engine: it initialises the database handler with the setup's settings,
    /// subscribes the export actions and turns each export action and event into an export.
    /// </summary>
    public class ImexService : Imex_ServerConnection
    {
        /// <summary>
        /// The current setup: Init replaces it, and each handler reads it when it runs, so an Init
        /// between two actions changes how the next export is built.
        /// </summary>
        Imex_SetupData _Setup;

        public ImexService(Imex_SetupData setup) : base(setup.ConnectionSettings)
        {
            _Setup = setup;
        }

        public override bool Init(Imex_SetupData newSettings)
        {
            // The setup is stored before the text format and the base's Init run, and the base's
            // result is passed on unchanged; Program reconnects when it is true.
            _Setup = newSettings;
            SetTextFormatParameter(newSettings.ServiceSettings);
            return base.Init(newSettings);
        }

        protected override void HandleConnectionStatusChanged(object con, ConnectionStatus status)
        {
            // On connect only the database handler is initialised and the base handler is not
            // called; every other status goes to the base.
            if (status == ConnectionStatus.cstConnect)
            {
                InitializeDataBaseHandler(_Setup.ServiceSettings, _Setup.LiveSettings);

            }
            else
                base.HandleConnectionStatusChanged(con, status);
            // Logged for every status, connect included.
            Console.WriteLine("Connection: " + status);
        }

        protected override void SubscribeActions(TConnectionType connectionType, object PLC)
        {
            // The same five codes go to whichever wrapper PLC is; for the other wrapper each is
            // cast to GscActionCode by number, so both code sets must use the same values. Any
            // other PLC object subscribes nothing.
            int[] codes = { (int)ActionCode.Code.ImexExportImageFromDB, (int)ActionCode.Code.ImexExportEventImage,
                (int)ActionCode.Code.ImexExportImageFromLiveStream, (int)ActionCode.Code.SystemSettingsChanged, (int)ElleviaActionCode.PLC_Event_Data };
            if (PLC is ElleviaPLCWrapper plc)
                plc.SubscribeActions(codes);
            else if (PLC is GscPLCWrapper gscPlc)
                gscPlc.SubscribeActions(codes.Select(c => (GscActionCode)c).ToArray());
        }

        PictureExportParameter ExportParameter(OnImexActionEventArgs args)
        {
            PictureExportParameter p = new PictureExportParameter(_Setup);
            // A null or empty field keeps the setup's default; an action with only DestinationPath
            // set keeps the setup's file name template but writes into the given directory.
            if (!string.IsNullOrEmpty(args.FilePath))
                p.FileNameTemplate = args.FilePath;
            if (!string.IsNullOrEmpty(args.DestinationPath))
                p.DirectoryPath = args.DestinationPath;
            return p;
        }

        protected override void OnImexExportImageFromDB(object Sender, OnImexActionEventArgs Args)
        {
            PictureExportParameter p = ExportParameter(Args);
            // An unset picture time (the default DateTimeOffset) becomes DateTimeOffset.MaxValue,
            // and the export covers only the action's one channel.
            p.PicTime = Args.PictureTime == default(DateTimeOffset) ? DateTimeOffset.MaxValue : Args.PictureTime;
            GetNewPicture(p, new[] { Args.ChannelID });
        }

        protected override void OnImexExportImageFromLiveStream(object Sender, OnImexActionEventArgs Args)
        {
            PeekLivePicture(ExportParameter(Args), Args.ChannelID);
        }

        protected override void OnImexExportEventImage(object Sender, OnImexActionEventArgs Args)
        {
            PictureExportParameter p = ExportParameter(Args);
            p.PicTime = DateTimeOffset.MaxValue;
            // The event is looked up by its id and name; when no data comes back nothing is
            // exported.
            p.EventData = GetEventDataForEventID(Args.EventID, Args.EventName);
            if (p.EventData != null)
                GetEventPictures(p);
        }

        protected override async void OnNewEventData(TConnectionType ConnectionType, object EventData)
        {
            // GCore connections carry ElleviaPlcEventData and every other type GscPlcEventData;
            // the cast throws if the object is the other kind. The channel lookup is awaited
            // before the event data is built.
            ImexEventData data = ConnectionType == TConnectionType.GCore
                ? new ImexEventData((ElleviaPlcEventData)EventData, null, await GetMediaChannelsForEvent(((ElleviaPlcEventData)EventData).EventHeader.EventID))
                : new ImexEventData((GscPlcEventData)EventData, null, await GetMediaChannelsForEvent(((GscPlcEventData)EventData).EventHeader.EventID));
            // Events without channels or without settings for their type are dropped.
            if (data.EventMediaChannels == null || !_Setup.EventSettingsExists(data.EventTypeID))
                return;
            // The start, retrigger or stop exports when the event type's trigger flags ask for it.
            ExportTrigger trigger = data.EventNotification == ImexPlcEventNotificationType.plcenEventStarted ? ExportTrigger.StartTime
                : data.EventNotification == ImexPlcEventNotificationType.plcenEventRetriggered ? ExportTrigger.RetriggerTime
                : data.EventNotification == ImexPlcEventNotificationType.plcenEventStopped ? ExportTrigger.StopTime : ExportTrigger.Now;
            ImexService_EventHandlingOptions options = _Setup.GetEventSettings(data.EventTypeID);
            // Notifications other than start, retrigger and stop map to Now; a type whose
            // TriggerTime holds only StartTime ignores retrigger and stop notifications.
            if ((options.TriggerTime & trigger) == 0)
                return;
            // The delay runs only when the WithDelay flag is set and the delay is above zero; the
            // handler has already returned to its caller by then.
            if ((options.GeneralExportSettings & ExportSettings.WithDelay) != 0 && options.ExportDelayTimeEx > 0)
                await System.Threading.Tasks.Task.Delay(options.ExportDelayTimeEx);
            PictureExportParameter p = new PictureExportParameter(_Setup, data.EventTypeID) { EventData = data, PicTime = DateTimeOffset.MaxValue };
            // Otherwise a single export of the event's pictures at DateTimeOffset.MaxValue.
            if (p.DoPeriodicExport)
            {
                // The pictures follow one another from the event's start.
                p.PicTime = data.StartTime;
                // Cast<long> only unboxes, so the channel entries must already be long values or
                // it throws.
                StartPeriodicPictureExport(p, data.EventMediaChannels.Cast<long>().ToArray());
            }
            else
                GetEventPictures(p);
        }
    }
}
