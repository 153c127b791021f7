namespace GeutebruckPlugin
{
    using ALVEZO.Ellevia.Wrapper.DBI;
    using ALVEZO.Ellevia.Wrapper.MediaPlayer;
    using GeutebruckPlugin.PluginDescription;
    using IR.Integration.Util;
    using IR.Integriti.Integration.Interface;
    using IR.Integriti.Integration.Interface.InterfaceTypes;
    using InterfaceTypes = IR.Integriti.Integration.Interface.InterfaceTypes;
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Class which connects to a Geutebruck video viewer device.
    /// </summary>
    public class GeutebruckVideoViewer : ICCTVVideoViewer
    {
        /// <summary>
        /// Logging oracle which will send all log messages back to the integriti host
        /// </summary>
        private LoggingOracle mLogger;

        /// <summary>
        /// Geutebruck capabilities.
        /// </summary>
        private DeviceCapabilities mCapabilities;

        /// <summary>
        /// A value indicating whether live or playback mode is active.
        /// </summary>
        private StreamMode mStreamMode;

        /// <summary>
        /// Details about how to notify the user about stale events.
        /// </summary>
        private IViewerNotification mUINotifier;

        /// <summary>
        /// The device info (configuration details) related to this device.
        /// </summary>
        private IR.Integriti.Integration.Interface.InterfaceTypes.DeviceInfo mDeviceInfo;

        /// <summary>
        /// The connection details related to the Geutebruck device.
        /// </summary>
        private RecorderConnectionDetails mConnectionDetails;

        /// <summary>
        /// The server associated with the camera.
        /// </summary>
        private ElleviaServer mElleviaServer;

        /// <summary>
        /// The video viewer control.
        /// </summary>
        private ElleviaViewer mElleviaViewer;

        /// <summary>
        /// Gets or sets the viewer control.
        /// </summary>
        private Control mViewerControl;

        /// <summary>
        /// The error control to display a message on the control when there is an error.
        /// </summary>
        private Integration.Common.VideoErrorControl mVideoError;

        /// <summary>
        /// The PTZ controller.
        /// </summary>
        private DigitalPtzController mPtzController;

        /// <summary>
        /// Initializes a new instance of the <see cref="GeutebruckVideoViewer"/> class.
        /// </summary>
        /// <param name="deviceInfo">The device info.</param>
        public GeutebruckVideoViewer(IR.Integriti.Integration.Interface.InterfaceTypes.DeviceInfo deviceInfo)
        {
            this.mDeviceInfo = deviceInfo;
            // The recorder's constructor text is deserialised once here, so changes to the device
            // configuration take effect only when a new viewer is created.
            this.mConnectionDetails = IntegrationSerializeHelper.DeserializeItem<GeutebruckRecorderData>(deviceInfo.GetParentDevice().Configuration.DeviceConstructorText).Details;
            // The logger needs the connection details, so it can only be built after they are
            // deserialised.
            this.mLogger = new LoggingOracle(this.mConnectionDetails.Logger, this.mConnectionDetails.CustomerPath, LogCollection.ClientUsernames(this.mConnectionDetails));
            // The error control exists before InitialiseUI so that HideVideoError can be called on
            // it in any later command.
            this.mVideoError = new Integration.Common.VideoErrorControl();
        }

        /// <summary>
        /// Initialise the midpoint specific UI, the consumer of the library will create a panel and then call this method to allow the library to add all its
        /// UI elements to hosting panel.
        /// </summary>
        /// <param name="parentPanel">The panel to put the viewer control into.</param>
        /// <param name="notifier">The notifier, to return notifications to integriti (for launching user worksheets).</param>
        /// <returns>Success or Failure</returns>
        public bool InitialiseUI(Control parentPanel, IViewerNotification notifier)
        {
            this.mUINotifier = notifier;
            // This child control, not the parent panel, owns the window handle that the media
            // player draws into, so it must live as long as the viewer.
            this.mViewerControl = new Control();
            this.mViewerControl.Anchor = AnchorStyles.None;
            this.mViewerControl.Dock = DockStyle.Fill;
            // The control must be added to the panel before its Handle is read below, so that the
            // handle belongs to a parented window.
            parentPanel.Controls.Add(this.mViewerControl);

            // The error control is bound to the viewer control so that messages show in the area
            // the video fills.
            Integration.Common.VideoError.SetVideoDisplayControl(this.mVideoError, this.mViewerControl);

            // Initialise gcore media player
            MediaPlayerHelperFunctions.InitializeMediaPlayerDLL(this.mViewerControl.Handle);

            // Create a viewer. 
            // mViewerControl.Handle: Handle is a parameter that specifies the Window or Control in which the Image or Video is displayed. 
            // You must ensure that the container( here the form ) exists for the entire time the viewer is being used.
            this.mElleviaViewer = new ElleviaViewer(this.mViewerControl.Handle, true);

            this.mLogger.Debug(this.mDeviceInfo);

            // to show important text
            mElleviaViewer.GetTextParams(out ElleviaViewTextParams textParams);
            // The time stamp overlay follows the recorder connection setting; the other text
            // parameters keep the values read from the viewer.
            textParams.InsertPicInfo = this.mConnectionDetails.ShowTimestamp;

            mElleviaViewer.SetTextParams(textParams);

            this.mLogger.Debug(this.mDeviceInfo);

            // Click and double click are forwarded to the host as activate and maximise requests,
            // so the host decides what each gesture does.
            this.mViewerControl.Click += new System.EventHandler(this.MViewerControl_Click);
            this.mViewerControl.DoubleClick += new System.EventHandler(this.MViewerControl_DoubleClick);
            this.mViewerControl.Paint += new PaintEventHandler(this.MViewerControl_Paint);
            this.mViewerControl.SizeChanged += new EventHandler(this.MViewerControl_SizeChanged);

            // The PTZ controller is created here, so InitialiseUI must run before any live,
            // playback, PTZ or DestroyConnection call uses it.
            this.mPtzController = new DigitalPtzController(this.mViewerControl);

            return true;
        }

        /// <summary>
        /// Handles the DoubleClick event of the viewer control.
        /// </summary>
        /// <param name="sender">sender of this event</param>
        /// <param name="e">ignored</param>
        private void MViewerControl_DoubleClick(object sender, EventArgs e)
        {
            // The maximise decision is left to the host, which receives it through the notifier
            // kept in InitialiseUI.
            IRDeviceViewerHelper.SendDeviceViewerMaximizeRequest(this.mUINotifier);
        }

        /// <summary>
        /// Handles the Click event of the viewer control.
        /// </summary>
        /// <param name="sender">sender of this event</param>
        /// <param name="e">ignored</param>
        private void MViewerControl_Click(object sender, EventArgs e)
        {
            IRDeviceViewerHelper.SendDeviceViewerActivateRequest(this.mUINotifier);
        }

        /// <summary>
        /// Handles the SizeChanged event of the viewer control.
        /// </summary>
        /// <param name="sender">sender of this event</param>
        /// <param name="e">ignored</param>
        private void MViewerControl_SizeChanged(object sender, EventArgs e)
        {
            if (this.mElleviaViewer != null)
            {
                // A size change asks for a full refresh so the picture is redrawn to the new
                // bounds; the null check covers events raised before the viewer exists.
                this.mElleviaViewer.Refresh(true);
            }
        }

        /// <summary>
        /// Handles the Paint event of the viewer control.
        /// </summary>
        /// <param name="sender">sender of this event</param>
        /// <param name="e">ignored</param>
        private void MViewerControl_Paint(object sender, PaintEventArgs e)
        {
            if (this.mElleviaViewer != null)
            {
                // A paint asks only for a light redraw, which is cheaper than the full refresh
                // used on resize.
                this.mElleviaViewer.Refresh(false);
            }
        }

        /// <summary>
        /// Create a connection, midpoints may use this method to do any heavy lifting, the returned connection will be passed to the 
        /// consumer when interface functions are requested.
        /// </summary>
        /// <param name="wait">This function may be asynchronous, if so a wait flag indicates if the consumer wish to wait for the connection state to change.</param>
        /// <returns>Success or Failure</returns>
        public bool Connect(bool wait)
        {
            // server connection
            this.mElleviaServer = GeutebruckHelpers.CreateServerConnection(this.mConnectionDetails);
            // The server connection must exist before the viewer connects, because it is passed in
            // the connect data below.
            this.mLogger.Debug(this.mDeviceInfo);

            // viewer connect
            var connectData = new ElleviaViewerConnectData
            {
                ElleviaServer = this.mElleviaServer,
                MediaChID = Convert.ToInt64(this.mDeviceInfo.UId)
            };

            // Every connection starts in live mode, and the mode field starts at its default
            // value, so a later live command may not reapply live.
            this.mElleviaViewer.ConnectDB(connectData, ElleviaViewerPlayMode.pmPlayLive);
            this.mLogger.Debug(this.mDeviceInfo);

            // Configure capabilities
            this.ConfigureCapabilities();
            // IsConnected only checks that the viewer object exists, so this returns true even if
            // the server or database connection did not succeed.
            return this.IsConnected();
        }

        /// <summary>
        /// Is this connection connected.
        /// </summary>
        /// <returns>True if connected.</returns>
        public bool IsConnected()
        {
            return this.mElleviaViewer != null;
        }

        /// <summary>
        /// Destroy the current connection.
        /// </summary>
        public void DestroyConnection()
        {
            // PTZ state is reset before the viewer is torn down; this needs InitialiseUI to have
            // created the controller.
            this.mPtzController.ResetEveryting();
            if (this.mElleviaViewer != null)
            {
                // The viewer is disconnected before it is disposed, and then the server is
                // released, which undoes the order used in Connect.
                this.mElleviaViewer.Disconnect(true);
                this.mElleviaViewer.Dispose();
                this.mElleviaViewer = null;
            }

            GeutebruckHelpers.DisconnectFromServer(this.mElleviaServer);
            this.mLogger.Debug(this.mDeviceInfo);
        }

        /// <summary>
        /// COMMON PATTERN - move the camera display into live mode
        /// </summary>
        public void SendLiveCommand()
        {
            this.mVideoError.HideVideoError();
            this.mPtzController.ResetEveryting();
            // The play mode is changed only when leaving playback, but PTZ state is reset on every
            // call.
            if (this.mStreamMode != StreamMode.Live)
            {
                this.mLogger.Debug(this.mDeviceInfo);
                if (this.mElleviaViewer != null)
                {
                    this.mElleviaViewer.SetPlayMode(ElleviaViewerPlayMode.pmPlayLive);
                }

                this.mStreamMode = StreamMode.Live;
            }
        }

        /// <summary>
        /// COMMON PATTERN - PLAY the displayed CCTV - go to a specific time
        /// </summary>
        /// <param name="request">Advanced Playback control request including the time to go to and how fast the stream should PLAY</param> 
        public void SendPlaybackCommand(AdvancedCCTVPlaybackControlRequest request)
        {
            this.mVideoError.HideVideoError();
            this.mLogger.Debug(this.mDeviceInfo, request.Command);
            // A live command is handed to SendLiveCommand, so it never reaches the switch below.
            if (request.Command == InterfaceTypes.PlaybackCommand.Live)
            {
                this.SendLiveCommand();
                return;
            }
            ElleviaViewerPlayMode mode;

            switch (request.Command)
            {
                // No movement without a time changes nothing and keeps the current stream mode;
                // with a time, as GotoPlaybackTime sends it, the stream seeks there paused.
                case InterfaceTypes.PlaybackCommand.NoMovement:
                    {
                        if (request.Time == DateTimeOffset.MinValue)
                        {
                            return;
                        }

                        mode = ElleviaViewerPlayMode.pmStop;
                        break;
                    }
                case InterfaceTypes.PlaybackCommand.PlayForward:
                    {
                        mode = ElleviaViewerPlayMode.pmPlayForward;
                        break;
                    }
                case InterfaceTypes.PlaybackCommand.PlayReverse:
                    {
                        mode = ElleviaViewerPlayMode.pmPlayBackward;
                        break;
                    }
                // Both frame step commands only pause playback; this method takes no separate step
                // in either direction.
                case InterfaceTypes.PlaybackCommand.FramePrevious:
                case InterfaceTypes.PlaybackCommand.FrameNext:
                    {
                        mode = ElleviaViewerPlayMode.pmStop;
                        break;
                    }
                case InterfaceTypes.PlaybackCommand.FastForward:
                    {
                        mode = ElleviaViewerPlayMode.pmFastForward;
                        break;
                    }
                case InterfaceTypes.PlaybackCommand.FastReverse:
                    {
                        mode = ElleviaViewerPlayMode.pmFastBackward;
                        break;
                    }
                case InterfaceTypes.PlaybackCommand.SlowForward:
                    {
                        mode = ElleviaViewerPlayMode.pmSlowForward;
                        break;
                    }
                case InterfaceTypes.PlaybackCommand.SlowReverse:
                    {
                        mode = ElleviaViewerPlayMode.pmSlowBackward;
                        break;
                    }
                default:
                    {
                        // Any command outside the handled set throws, and the message carries the
                        // device id for the log.
                        throw new Exception(string.Format("Geutebruck video viewer doesnt know how to handle '{0}' expected time on request '{1}'", request.Command, this.mDeviceInfo.UId));
                    }
            }

            // jump to the requested time unless playback is already running and no new time was given
            if (this.mStreamMode != StreamMode.Playback || request.Time != DateTimeOffset.MinValue)
            {
                // A new time or entering playback resets PTZ state and restarts the stream at the
                // given time.
                this.mPtzController.ResetEveryting();
                this.mLogger.Debug(this.mDeviceInfo, request.Time);
                this.mElleviaViewer.PlayFromTime(request.Time, mode, false);
                this.mStreamMode = StreamMode.Playback;
                return;
            }

            // Playback is already running with no new time, so only the speed or direction changes
            // and the position is kept.
            this.mElleviaViewer.SetPlayMode(mode);
        }

        /// <summary>
        /// Goto a specific time in playback.
        /// </summary>
        /// <param name="time">The time to go to.</param>
        /// <param name="startPlayback">A value indicating whether to start the playback.</param>
        public void GotoPlaybackTime(DateTime time, bool startPlayback)
        {
            // The request is built the same way as the single command overload, with the given
            // time added.
            AdvancedCCTVPlaybackControlRequest playbackControlRequest = Common.CreateVideoRequestObject<AdvancedCCTVPlaybackControlRequest>();
            playbackControlRequest.Command = startPlayback ? InterfaceTypes.PlaybackCommand.PlayForward : InterfaceTypes.PlaybackCommand.NoMovement;
            playbackControlRequest.Time = time;
            this.SendPlaybackCommand(playbackControlRequest);
        }

        /// <summary>
        /// Send a playback command.
        /// </summary>
        /// <param name="command">command</param>
        public void SendPlaybackCommand(InterfaceTypes.PlaybackCommand command)
        {
            AdvancedCCTVPlaybackControlRequest playbackControlRequest = Common.CreateVideoRequestObject<AdvancedCCTVPlaybackControlRequest>();
            playbackControlRequest.Command = command;
            this.SendPlaybackCommand(playbackControlRequest);
        }

        /// <summary>
        /// What mode are we in, PLAYBACK or LIVE
        /// </summary>
        /// <returns>PlaybackCommand</returns>
        public InterfaceTypes.PlaybackCommand GetPlaybackMode()
        {
            return InterfaceTypes.PlaybackCommand.NoMovement;
        }

        /// <summary>
        /// Export cctv
        /// </summary> 
        /// <param name="request">The export request</param>
        /// <returns>The result of the export</returns>
        public ExportCCTVFootageResult Export(ExportCCTVFootageRequest request)
        {
           // Export uses the viewer's current server and viewer, so it needs Connect to have run
           // first.
           return GeutebruckFootageExporter.Export(request, this.mLogger, this.mElleviaServer, this.mElleviaViewer);
        }

        /// <summary>
        /// Request the PTZ perform an action.
        /// </summary>
        /// <param name="request">The ptz request.</param>
        public void SendPTZCommand(AdvancedCCTVPtzControlRequest request)
        {
            // PTZ commands are ignored before Connect, because later steps use the server and the
            // capabilities.
            if (!IsConnected())
            {
                return;
            }
            this.mLogger.Debug(this.mDeviceInfo, request);

            // In playback, or when digital PTZ is not supported, the local controller is tried
            // first; if it does not take the command, the demand goes to the recorder.
            if (this.mStreamMode == StreamMode.Playback || !this.mCapabilities.DigitalPtzSupported)
            {
                if (this.mPtzController.ControlPTZ(request.Command()))
                {
                    // The limit flag is passed as 1 or 0.
                    this.mPtzController.ControlPTZEx(request.Command(), request.IsLimitReached ? 1 : 0);
                    return;
                }
            }
            // A new PLC object from the server is passed along with every demand.
            GeutebruckPTZController.SendPTZCommand(this.mLogger, this.mConnectionDetails, request, this.mElleviaServer.CreatePLC());
        }

        
        /// <summary>
        /// Send a PTZ demand, to the cctv.
        /// </summary>
        /// <param name="command">The command to send.</param>
        /// <param name="argument">The argument, this might be a preset number or a limit boolean or a speed</param>
        public void SendPtzCommand(InterfaceTypes.PtzCommand command, int argument)
        {
            // Any non zero argument counts as true, so a speed or preset number is reduced to a
            // flag here.
            this.SendPTZCommand(Common.CreatePtzCommand(this.mDeviceInfo, command, argument != 0));
        }

        /// <summary>
        /// Goto a PTZ preset.
        /// </summary>
        /// <param name="preset">The preset to goto.</param>
        public void GotoPtzPreset(int preset)
        {
            // The preset number is sent as text.
            this.SendPTZCommand(Common.CreatePtzCommand(this.mDeviceInfo, preset.ToString()));
        }

       
        /// <summary>
        /// Configures the capabilities that this Midpoint instance supports, allowing the library and consumer of this api to set playback speeds, exporting and ptz build our UI accordingly
        /// </summary>
        private void ConfigureCapabilities()
        {
            // The capabilities are rebuilt on every Connect; until the first Connect,
            // GetDeviceCapabilities returns null.
            var capabilities = DeviceCapabilitiesBuilder.DeviceCapabilities();
            capabilities.GoToPreset = new System.Collections.Generic.List<PtzPresetDetails>();
            capabilities.SetPreset = new System.Collections.Generic.List<PtzPresetDetails>();
            capabilities.AudioSendCommand = InterfaceTypes.AudioCommand.None;
            capabilities.ExportCommand = InterfaceTypes.ExportCommand.ExportRequest;
            capabilities.PlaybackCommand = InterfaceTypes.PlaybackCommand.NoMovement | InterfaceTypes.PlaybackCommand.PlayForward | InterfaceTypes.PlaybackCommand.PlayReverse | InterfaceTypes.PlaybackCommand.Live | InterfaceTypes.PlaybackCommand.FrameNext | InterfaceTypes.PlaybackCommand.FramePrevious | InterfaceTypes.PlaybackCommand.FastForward | InterfaceTypes.PlaybackCommand.FastReverse | InterfaceTypes.PlaybackCommand.SlowForward | InterfaceTypes.PlaybackCommand.SlowReverse;
            // The speeds run from fast reverse to fast forward, with zero as paused, matching the
            // fast, normal and pause modes the playback switch uses.
            capabilities.PlaybackSpeedList = new System.Collections.Generic.List<double>() { -8, -1, 0, 1, 8 };
            capabilities.PtzCommand = InterfaceTypes.PtzCommand.EnterMenu | InterfaceTypes.PtzCommand.ZoomWideByContinuousMovement | InterfaceTypes.PtzCommand.Up | InterfaceTypes.PtzCommand.Down | InterfaceTypes.PtzCommand.Left | InterfaceTypes.PtzCommand.Right;
            // The host is told to send a stop after PTZ movement rather than letting movement end
            // by itself.
            capabilities.RequiresPTZPollingStop = true;
            this.mCapabilities = capabilities;
        }

        /// <summary>
        /// Return all the capabilities of this midpoint.
        /// </summary>
        /// <param name="deviceInfo">The device to return capabilities on.</param>
        /// <returns>A set of capabilities.</returns>
        public DeviceCapabilities GetDeviceCapabilities(InterfaceTypes.DeviceInfo deviceInfo)
        {
            // The deviceInfo argument is not used; this returns the capabilities set in the last
            // Connect.
            return this.mCapabilities;
        }
    }
}
