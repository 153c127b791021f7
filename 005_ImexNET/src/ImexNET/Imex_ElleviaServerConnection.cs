using Ellevia;
using ALVEZO.Ellevia.Actions.Imex;
using ALVEZO.Ellevia.Actions.System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using System;
using System.Linq;
using ImexNET;

namespace ImexNET
{
    /// <summary>
    /// Implements v6 Connection specialized for the IMEX Sample, uses Imex callback delegates
    /// </summary>
    class Imex_ElleviaServerConnection : ElleviaConnectionBase
    {
        /// <summary>
        /// Event handler to be called if the subscribed instance has caused a Setup Change
        /// </summary>
        public event OnSetupChangedEventHandler OnSetupChangedCB;
        /// <summary>
        /// Event Handler to be called if subscribed for IMEX-Events and the instance has received an IMEX Command to export an event image
        /// </summary>
        public event OnImexExportEventImageEventHandler OnImexExportEventImageCB;
        /// <summary>
        /// Event Handler to be called if subscribed for IMEX-Events and the instance has received an IMEX Command to export an archived image
        /// </summary>
        public event OnImexExportImageFromDBEventHandler OnImexExportImageFromDBCB;
        /// <summary>
        /// Event Handler to be called if subscribed for IMEX-Events and the instance has received an IMEX Command to export an Image from the live stream
        /// </summary>
        public event OnImexExportImageFromLiveStreamEventHandler OnImexExportImageFromLiveStreamCB;
        /// <summary>
        /// Event Handler to be called when the actions to receive are subscribed on the PLC
        /// </summary>
        public new event OnSubscribeActionsEventHandler OnSubscribeActions;
        /// <summary>
        /// Event Handler to be called if subscribed for PLC-Events and the instance sends a new event data set
        /// </summary>
        public new event OnNewEventDataEventHandler OnNewEventDataCB;
        /// <summary>
        /// Gets an encapsulated ElleviaServer object
        /// </summary>
        public ElleviaServer Handle { get { return bcon_GscServer; } }


        /// <summary>
        /// Initialize a connection to the local instance of G-Core
        /// </summary>
        /// <param name="OnConnectionStatusChanged">Delegate to handle connection status changed Events</param>
        /// <param name="appHandle">For future use, should be NULL</param>
        public Imex_ElleviaServerConnection(ConnectionStatusChangedHandler OnConnectionStatusChanged, IntPtr appHandle = default(IntPtr)) : base(Guid.Empty, "Localhost", "localhost", "sysadmin", DBIHelperFunctions.EncodePassword("masterkey"), "default server")
        {
            // Connects with fixed built-in local defaults and an empty Guid; the password goes
            // through DBIHelperFunctions.EncodePassword before it reaches the base constructor.
            InitializeImexConnection(appHandle, OnConnectionStatusChanged);
        }

        /// <summary>
        /// Initialize a connection to a remote G-Core instance
        /// </summary>
        /// <param name="initParam">A set of connection parameters, see Imex_ConnectionParam class</param>
        /// <param name="OnConnectionStatusChanged">Delegate to handle connection status changed Events</param>
        /// <param name="appHandle">For future use, should be NULL</param>
        public Imex_ElleviaServerConnection(Imex_ConnectionParam initParam, ConnectionStatusChangedHandler OnConnectionStatusChanged, IntPtr appHandle = default(IntPtr)) : base(Guid.Empty, initParam.ServerName, initParam.ServerAddress, initParam.UserName, initParam.Password, initParam.Comment)
        {
            // initParam is dereferenced in the base call, so a null initParam throws before this
            // body runs. Password is passed on unchanged, so it must already be in the encoded
            // form the local constructor produces with EncodePassword.
            InitializeImexConnection(appHandle, OnConnectionStatusChanged);
        }


        /// <summary>
        /// Initializes and prepare a new IMEX connection object, including callback handlers
        /// </summary>
        /// <param name="appHandle">Future use, should be NULL</param>
        /// <param name="HandleConnectionStatusChanged">Delegate to handle connection state changed events</param>
        protected virtual void InitializeImexConnection(IntPtr appHandle, ConnectionStatusChangedHandler HandleConnectionStatusChanged)
        {
            // Wraps the caller's handler in the base class delegate type through its Invoke
            // method. A null handler makes construction throw here, so every connection needs a
            // status handler.
            OnConnectionStatusChanged += new ConnectionStatusChanged(HandleConnectionStatusChanged.Invoke);
            // Set on every connection created through either constructor.
            QueryEventsAndChannels = true;
        }

        /// <summary>
        /// Callback performed by action dispatcher when the remote instance has performed a setting change
        /// </summary>
        /// <param name="sender">object which caused the event, passed on from the action dispatcher</param>
        /// <param name="e">EventArgs of the underlying dispatcher</param>
        protected override void OnSetupChanged(object sender, SystemSettingsChanged e)
        {
            // The base handling runs before the application callback, so it is never skipped when
            // no OnSetupChangedCB is attached.
            base.OnSetupChanged(sender, e);
            // Raising an event with no subscribers would throw a NullReferenceException, so the
            // setup change is only forwarded when someone listens.
            if (OnSetupChangedCB != null)
            {
                // The dispatcher's SystemSettingsChanged is wrapped in OnSetupChangedEventArgs, so
                // listeners get the same argument type whichever server kind raised it.
                OnSetupChangedCB(sender, new OnSetupChangedEventArgs(e));
            }
        }
        /// <summary>
        /// Callback performed by action dispatcher when the remote instance sent the ImexExportEventImage action
        /// </summary>
        /// <param name="sender">object which caused the event, passed on from the action dispatcher</param>
        /// <param name="Action">EventArgs of the underlying dispatcher</param>
        protected virtual void OnImexExportEventImage(object sender, ImexExportEventImage Action)
        {
            // With no listener the export command is dropped silently; nothing else in this class
            // acts on it.
            if (OnImexExportEventImageCB != null)
            {
                // All three export commands share OnImexActionEventArgs, so one handler can serve
                // each kind of export.
                OnImexExportEventImageCB(sender, new OnImexActionEventArgs(Action));
            }
        }
        /// <summary>
        /// Callback performed by action dispatcher when the remote instance sent the ImexExportImageFromDB action
        /// </summary>
        /// <param name="sender">object which caused the event, passed on from the action dispatcher</param>
        /// <param name="Action">EventArgs of the underlying dispatcher</param>
        protected virtual void OnImexExportImageFromDB(object sender, ImexExportImageFromDB Action)
        {
            if (OnImexExportImageFromDBCB != null)
            {
                OnImexExportImageFromDBCB(sender, new OnImexActionEventArgs(Action));
            }
        }
        /// <summary>
        /// Callback performed by action dispatcher when the remote instance sent the ImexExportImageFromLiveStream action
        /// </summary>
        /// <param name="sender">object which caused the event, passed on from the action dispatcher</param>
        /// <param name="Action">EventArgs of the underlying dispatcher</param>
        protected virtual void OnImexExportImageFromLiveStream(object sender, ImexExportImageFromLiveStream Action)
        {
            if (OnImexExportImageFromLiveStreamCB != null)
            {
                OnImexExportImageFromLiveStreamCB(sender, new OnImexActionEventArgs(Action));
            }
        }

        /// <summary>
        /// Prepares necessary calls for the IMEX demo object
        /// </summary>
        /// <param name="EventData">Event Data Set sent by the remote instance</param>
        protected override void OnNewEventData(ElleviaPlcEventData EventData)
        {
            // The base method is not called here, so event data reaches only OnNewEventDataCB.
            if (OnNewEventDataCB != null)
            {
                // Tagged as GCore so a handler shared with GeViScope connections can tell where
                // the data set came from.
                OnNewEventDataCB(TConnectionType.GCore, EventData);
            }
        }
        /// <summary>
        /// Subscribes for all relevant PLC and Device Control actions
        /// </summary>
        protected override void SubscribeActions()
        {
            // Without a PLC nothing is hooked: the dispatcher handlers and the action subscription
            // are both skipped.
            if (bcon_GscPLC == null)
            {
                return;
            }
            // Dispatcher handlers are attached before the PLC subscription, so no matching action
            // is missed once subscribing starts.
            bcon_ActionDispatcher.SystemSettingsChanged += OnSetupChanged;
            bcon_ActionDispatcher.ImexExportEventImage += OnImexExportEventImage;
            bcon_ActionDispatcher.ImexExportImageFromDB += OnImexExportImageFromDB;
            bcon_ActionDispatcher.ImexExportImageFromLiveStream += OnImexExportImageFromLiveStream;
            // A subscriber to OnSubscribeActions replaces the default subscription entirely and
            // must subscribe PLC_Event_Data itself if it still wants OnNewEventDataCB.
            if (OnSubscribeActions != null)
            {
                OnSubscribeActions(TConnectionType.GCore, bcon_GscPLC);
            }
            else
            {
                // By default only PLC event data is subscribed; the action code is cast to int
                // because this SubscribeActions takes Int32 codes.
                bcon_GscPLC.SubscribeActions(new Int32[] {     (int) ALVEZO.Ellevia.Actions.ElleviaActionCode.PLC_Event_Data });
            }
        }
    }
}
