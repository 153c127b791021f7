/*
 * Runs the setup screen for AI object detection on one selected media channel. It keeps that
 * channel's regions of interest (ROIs) in relative frame coordinates, loads and saves them through
 * a registry helper, and shows one settings tab per ROI. It draws the ROIs and reported detections
 * over the viewer, and the mouse properties let the user move or resize an ROI. Incoming PLC
 * actions supply detections, alarm start and finish entries, and classifier info. SetManagerObject
 * must run first. The GTectAI config form then starts a 10-second timer that announces the setup
 * as online and asks for classifier info until it arrives. Drawing happens only when the
 * _drawStuff flag is set.
 */
using ALVEZO.Ellevia.Actions.VCA;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using GLibNET.WPF;
using Ellevia.Components.WPF;
using Ellevia.Components.WPF.Viewer;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper;
using Ellevia.SetupVM.Helper;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using static Ellevia.Components.WPF.Viewer.Viewer;
using static Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper.GTectAIHelper;
using Cursor = System.Windows.Forms.Cursor;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using Point = System.Windows.Point;
using Rectangle = System.Drawing.Rectangle;
using Timer = System.Threading.Timer;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
    public partial class GTectAIVM : NotifyPropertyChangedBaseUndoRedo, IGcoreObjectsHandler, ICustomDrawer
    {
        #region fields

        /// <summary>
        /// OnAddRoi compares the current ROI count against this value and refuses to add once the
        /// count exceeds it.
        /// </summary>
        private const int MaxAIRois = 15;

        private IGCoreObjectsManager _gCoreManager;
        private GTectAiRegistryHelper _registryHelper;
        private ElleviaPLCWrapper _plc;
        private bool _init;
        /// <summary>
        /// Created by NotifyGtectAIEnableReports and disposed by StopActionSending; null means no
        /// timer is running, which lets a new one be created later.
        /// </summary>
        private Timer _configRunningTimer;
        /// <summary>
        /// Dirty flag: Draw repaints only while it is true and resets it afterwards, so every path
        /// that changes ROIs, alarms or detections sets it.
        /// </summary>
        private bool _drawStuff;
        /// <summary>
        /// Classifier description from the last info action; given to every loaded ROI and to each
        /// newly added one.
        /// </summary>
        private NetContainerInfo _netContainer;
        /// <summary>
        /// One alarm list per media channel GUID. DetectionResults points at the selected channel's
        /// list, so entries inserted here appear without reassigning the property.
        /// </summary>
        private readonly Dictionary<Guid, ObservableCollection<AlarmInfo>> _detectionResultDict = new Dictionary<Guid, ObservableCollection<AlarmInfo>>();
        /// <summary>
        /// ROI IDs currently in alarm; Draw gives these ROIs a red border ahead of every other
        /// colour.
        /// </summary>
        private readonly List<Guid> _alarmRoiGuids = new List<Guid>();
        /// <summary>
        /// Filled by report handling and drained by Draw. Both sides lock on this list, because
        /// reports are handled off the UI thread.
        /// </summary>
        private readonly List<DetectedObject> _detectedObjsToDraw = new List<DetectedObject>();
        /// <summary>
        /// While resize or move is true, mouse movement edits the ROI found at mouse down instead
        /// of hit-testing again. Both are set on press and cleared on release.
        /// </summary>
        private bool resize;
        private bool move;
        /// <summary>
        /// Tolerance for the border hit test, in the same 0..1 units as the ROI corners; on an
        /// 800-pixel-wide view 0.01 is about 8 pixels.
        /// </summary>
        private const double roiBorderOffset = 0.01; //relative
        /// <summary>
        /// ROI under the cursor, drawn light blue unless it is in alarm; null when the cursor is
        /// over no ROI.
        /// </summary>
        private Roi ActiveRoi;
        /// <summary>
        /// Captured at mouse down. It is a struct field, so SetDrawRoiParams can update
        /// LastMousePosition in place between moves.
        /// </summary>
        private RoiMoveConfiguration RoiMoveConfig;

        /// <summary>
        /// Static and shared by all instances; true only while Update(true) is running, and reset
        /// at its end.
        /// </summary>
        public static bool GlobalSettingsChanged;

        /// <summary>
        /// Records which edges follow the mouse. For a whole-ROI move all four flags are set, so
        /// both corners shift by the same delta.
        /// </summary>
        struct RoiMoveConfiguration
        {
            public Guid RoiID;
            public Cursor Cursor;
            public bool LeftBorder;
            public bool RightBorder;
            public bool TopBorder;
            public bool BottomBorder;
            public Point LastMousePosition;

            /// <summary>
            /// The parameter order is left, right, top, bottom, while the border hit test returns
            /// left, top, right, bottom, so callers must reorder the flags as OnMouseDownChanged
            /// does.
            /// </summary>
            public RoiMoveConfiguration(Guid roiID, Cursor cursor, bool leftBorder, bool rightBorder, bool topBorder, 
                bool bottomBorder, Point lastMousePosition)
            {
                RoiID = roiID;
                Cursor = cursor;
                LeftBorder = leftBorder;
                RightBorder = rightBorder;
                TopBorder = topBorder;
                BottomBorder = bottomBorder;
                LastMousePosition = lastMousePosition;
            }

        }

        #endregion

        #region properties

        /// <summary>
        /// Asks the viewer to repaint. It is invoked without a null check, so a handler must be
        /// attached before mouse input or classifier info arrive.
        /// </summary>
        public event EventHandler ChangeDrawContent;

        /// <summary>
        /// Refreshed from the manager by Update and on every connection notification; RequestAIInfo
        /// uses the backing field as an ElleviaServer.
        /// </summary>
        public ElleviaServerBase Connection
        {
            get { return _connection; }
            set
            {
                _connection = value;
                ExecuteNotifyChanged(nameof(Connection));
            }
        }
        private ElleviaServerBase _connection;

        /// <summary>
        /// Created in SetManagerObject; Update reads its MediaChannels, so the manager must be set
        /// before any update runs.
        /// </summary>
        public GSetConfigurationObject SetupConfiguration { get; private set; }

        /// <summary>
        /// Update keeps this collection in sync by removing and adding items rather than replacing
        /// it, so bound views keep the same instance.
        /// </summary>
        public ObservableCollection<MediaChannelInfoStruct> MediaChannels
        {
            get { return _mediaChannels; }
            set
            {
                _mediaChannels = value;
                ExecuteNotifyChanged(nameof(MediaChannels));
            }
        }
        private ObservableCollection<MediaChannelInfoStruct> _mediaChannels;

        public MediaChannelInfoStruct SelectedChannel
        {
            get { return _selectedChannel; }
            // Assigning always reloads channel state, even when the same channel is set again.
            set
            {
                _selectedChannel = value;
                ExecuteNotifyChanged(nameof(SelectedChannel));
                SelectedChannelChanged();
            }
        }
        private MediaChannelInfoStruct _selectedChannel;

        public Point MouseCurrent
        {
            get { return _mouseCurrent; }
            // Repeated identical positions are ignored; every real move either drags the captured
            // ROI or hit-tests for the active one.
            set
            {
                if (value.Equals(_mouseCurrent)) return;
                _mouseCurrent = value;
                ExecuteNotifyChanged(nameof(MouseCurrent));
                SetDrawRoiParams();
            }
        }
        private Point _mouseCurrent;

        public Point MouseDown
        {
            get { return _mouseDown; }
            // Only a changed position counts as a press, so a second press at exactly the same
            // coordinates starts no move or resize.
            set
            {
                if (value.Equals(_mouseDown)) return;
                _mouseDown = value;
                ExecuteNotifyChanged(nameof(MouseDown));
                OnMouseDownChanged(true);
            }
        }
        private Point _mouseDown;

        public Point MouseUp
        {
            get { return _mouseUp; }
            // Release handling and the save run on every assignment, even for an unchanged
            // position, so geometry from a drag is always written.
            set
            {
                if (!value.Equals(_mouseUp))
                {
                    _mouseUp = value;
                    ExecuteNotifyChanged(nameof(MouseUp));
                }
                OnMouseDownChanged(false);
                SaveROIParams();               
            }
        }
        private Point _mouseUp;

        public INewData NewImageDataCallback
        {
            get { return _newImageDataCallback; }
            set { SetPropertyWithoutUndo(ref _newImageDataCallback, value, nameof(NewImageDataCallback)); }
        }
        private INewData _newImageDataCallback;

        public int FpsToAnalyze
        {
            get { return _fpsToAnalyze; }
            // While _init is true, SelectedChannelChanged is loading the value from the registry,
            // so it is not written straight back. User changes are saved with classifier arguments
            // 0 and an empty string.
            set
            {
                if (_fpsToAnalyze != value)
                {
                    _fpsToAnalyze = value;
                    if (!_init)
                    {
                        _registryHelper.WriteFPSAndClassifierToRegistry(SelectedChannel.GlobalNumber, FpsToAnalyze, 0, "");
                    }
                    ExecuteNotifyChanged(nameof(FpsToAnalyze));
                }
            }
        }
        private int _fpsToAnalyze;

        /// <summary>
        /// Both commands can always execute; OnAddRoi and OnDeleteRoi do their own checks.
        /// </summary>
        public RelayCommand AddRoiCommand { get; set; }

        public RelayCommand DeleteRoiCommand { get; set; }

        /// <summary>
        /// The setter raises no change notification. The collection is assigned once in the
        /// constructor and then changed only in place.
        /// </summary>
        public ObservableCollection<TabItemHelper> TabItemsCollection
        {
            get { return _tabItemsCollection; }
            set { _tabItemsCollection = value; }
        }
        private ObservableCollection<TabItemHelper> _tabItemsCollection;

        /// <summary>
        /// Report handling filters detections by this tab's ROI parameters and drops every report
        /// while no tab is selected.
        /// </summary>
        public TabItemHelper SelectedTabItem
        {
            get { return _selectedTabItem; }
            set
            {
                _selectedTabItem = value;
                ExecuteNotifyChanged(nameof(SelectedTabItem));
            }
        }
        private TabItemHelper _selectedTabItem;

        /// <summary>
        /// Points at the selected channel's list in _detectionResultDict, or null when no channel
        /// is selected.
        /// </summary>
        public ObservableCollection<AlarmInfo> DetectionResults
        {
            get { return _detectionResults; }
            set
            {
                _detectionResults = value;
                ExecuteNotifyChanged(nameof(DetectionResults));
            }
        }
        private ObservableCollection<AlarmInfo> _detectionResults;

        #endregion

        #region constructor

        /// <summary>
        /// Builds the commands and an empty tab list, then records the current state as the
        /// undo/redo baseline.
        /// </summary>
        public GTectAIVM() : base(new UndoRedoCommandList())
        {
            AddRoiCommand = new RelayCommand(param => { OnAddRoi(); }, param => true);
            DeleteRoiCommand = new RelayCommand(param => { OnDeleteRoi(); }, param => true);
            TabItemsCollection = new ObservableCollection<TabItemHelper>();
            // A failure while recording the baseline is caught and ignored, so construction still
            // completes.
            try
            {
                SetNewUndoRedoList(GetCurrent());
            }
            catch (Exception e)
            {
            }
        }
        #endregion
        #region general methods

        /// <summary>
        /// _gCoreManager must already be set: it is dereferenced before the null check below.
        /// Update(false) only refreshes Connection.
        /// </summary>
        protected void Update(bool SystemSettingsChange = false)
        {
            GlobalSettingsChanged = SystemSettingsChange;
            Connection = _gCoreManager.GetElleviaServer(null);

            // Helper and channel list are rebuilt only for a settings or connection change while
            // the server is connected.
            if (SystemSettingsChange && _gCoreManager != null && Connection != null && Connection.IsConnected)
            {
                // A fresh registry helper is created each time, bound to the current manager.
                _registryHelper = new GTectAiRegistryHelper(_gCoreManager);
                var mediaChannels = SetupConfiguration.MediaChannels;
                // Adds an empty result list for each new channel. Existing lists are kept, so
                // alarm history survives a refresh.
                foreach (var mc in mediaChannels)
                {
                    if (!_detectionResultDict.ContainsKey(mc.MediaChannel))
                    {
                        _detectionResultDict[mc.MediaChannel] = new ObservableCollection<AlarmInfo>();
                    }
                }
                if (MediaChannels == null)
                {
                    MediaChannels = new ObservableCollection<MediaChannelInfoStruct>(mediaChannels);
                }
                else
                {
                    // Set difference by element equality: channels no longer configured are
                    // removed, and configured ones not yet present are merged in. An equal
                    // existing item is updated in place; otherwise the channel is appended.
                    var toRemove = MediaChannels.Except(mediaChannels).ToList();
                    var toAdd = mediaChannels.Except(MediaChannels).ToList();
                    toRemove.ForEach(x => MediaChannels.Remove(x));
                    toAdd.ForEach(mcToAddOrUpdate =>
                    {
                        var item = MediaChannels.FirstOrDefault(x => x.Equals(mcToAddOrUpdate));
                        if (item != null)
                        {
                            item.CopyFrom(mcToAddOrUpdate);
                        }
                        else
                        {
                            MediaChannels.Add(mcToAddOrUpdate);
                        }
                    });
                }

            }
            // Cleared even when the guarded block did not run.
            GlobalSettingsChanged = false;
        }

        /// <summary>
        /// Must be called before anything that triggers Update. It wires the three manager events
        /// and creates the configuration object that Update reads.
        /// </summary>
        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            _gCoreManager = manager;
            _gCoreManager.ConnectionChangeEvent += OnConnectionChangeEvent;
            _gCoreManager.ConfigControlChangeEvent += OnConfigControlChangeEvent;
            _gCoreManager.SystemSettingsChangedEvent += OnSystemSettingsChangeEvent;

            SetupConfiguration = new GSetConfigurationObject(_gCoreManager);
        }

        public void OnConnectionChangeEvent(object sender, EventArgs e)
        {
            // Only a change of the selected connection or of its status rebuilds the channel data;
            // Connection is refreshed for every notification type.
            switch (((ConnectionChangeEventArgs)e).NotificationType)
            {
                case ConnectionChangeType.cctSelectedConnectionStatusChanged:
                case ConnectionChangeType.cctSelectedConnectionChanged:
                    Update(true);
                    break;
            }
            Connection = _gCoreManager.GetElleviaServer(null);
        }

        public void OnSystemSettingsChangeEvent(object sender, EventArgs e)
        {
            Update(true);
        }

        /// <summary>
        /// Opening the GTectAI config form starts the timer and the action subscription. Any other
        /// form drops PLC subscriptions and stops the timer.
        /// </summary>
        public void OnConfigControlChangeEvent(object sender, EventArgs e)
        {
            ConfigControlType type = ((ConfigControlChangeEventArgs)e).ControlType;
           
            if (type == ConfigControlType.cctGTectAIConfigForm)
            {
                NotifyGtectAIEnableReports();
                SubscribeToAction();
                //connection lost during config. Wait until restore to update
                Update(false);
            }
            else
            {
                //Options will be lost after reconnecting anyway. So, not all options have to be unsubscribed.
                UnSubscribeActions();
                StopActionSending();
            }
        }

        /// <summary>
        /// Clears every PLC subscription and detaches PLCCallback. Exceptions are caught, so
        /// switching forms continues after a failure.
        /// </summary>
        private void UnSubscribeActions()
        {
            if (_plc != null)
            {
                try
                {
                    _plc.UnsubscribeAll();
                    _plc.PLCCallback -= PLCCallback;
                }
                catch (Exception ex)
                {
                    var msg = ex.Message;
                }
            }
        }

        /// <summary>
        /// Disposes the timer and nulls the field, so NotifyGtectAIEnableReports can start a fresh
        /// one later.
        /// </summary>
        private void StopActionSending()
        {
            if (_configRunningTimer != null)
            {
                _configRunningTimer.Dispose();
                _configRunningTimer = null;
                GC.Collect();
            }
        }

        private void SelectedChannelChanged()
        {
            // Starts the timer if needed, and resets aIInfoReceived so classifier info is
            // requested again for the new channel.
            NotifyGtectAIEnableReports();
            aIInfoReceived = false;
            if (SelectedChannel == null)
            {
                RoisToDraw = new List<Roi>();
                TabItemsCollection.Clear();
                DetectionResults = null;
                _drawStuff = true;
            }
            else
            {
                // For a channel without a result list, the method returns here. The previous ROIs
                // and tabs stay, and no info request is sent.
                if (!_detectionResultDict.ContainsKey((SelectedChannel.MediaChannel)))
                {
                    return;
                }
                DetectionResults = _detectionResultDict[SelectedChannel.MediaChannel];
                RoisToDraw = new List<Roi>();
                TabItemsCollection.Clear();
                // 8 is the fallback frame rate if the registry read leaves the value untouched.
                int fpsTempValue = 8;
                // _init stays true while loading, so FpsToAnalyze does not write the loaded value
                // back to the registry.
                _init = true;
                _registryHelper.ReadFPSFromRegistry(SelectedChannel.GlobalNumber, ref fpsTempValue);
                FpsToAnalyze = fpsTempValue;
                // The registry helper fills RoisToDraw for the new channel through the ref
                // argument.
                _registryHelper.ReadRoiParams(SelectedChannel.MediaChannel, ref RoisToDraw);
                _init = false;

                _drawStuff = true;
            }
            UpdateAIInfo();
        }

        /// <summary>
        /// Disposes each notification after use and ignores everything but actions. The four
        /// GTectAI action codes are passed to their handlers, and any exception from parsing or
        /// handling is caught and dropped.
        /// </summary>
        private void PLCCallback(object sender, PLCCallbackEventArgs e)
        {
            using (e.PlcNotification)
            {
                if (e.PlcNotification.GetNotificationType() != ElleviaPlcNotificationType.Action)
                {

                    return; // ignore read answers
                }
                try
                {

                    var receivedAction = ALVEZO.Ellevia.Actions.ElleviaAction.Create(e.PlcNotification.GetAction());
                    switch (receivedAction.ActionCode)
                    {
                        case ActionCode.Code.GTectAIReport:
                            ExtractAIReportAndUpdateUI(new GTectAIReport(receivedAction.Action));
                            break;
                        case ActionCode.Code.GTectAIAlarm:
                            ExtractAIAlarmAndUpdateUI(new GTectAIAlarm(receivedAction.Action));
                            break;
                        case ActionCode.Code.GTectAIAlarmFinished:
                            ExtractAIAlarmFinishedAndUpdateUI(new GTectAIAlarmFinished(receivedAction.Action));
                            break;
                        case ActionCode.Code.GTectAIInfo:
                            ExtractClassifierInfos(new GTectAIInfo(receivedAction.Action));
                            break;
                    }
                }
                catch (Exception exc)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Set once a non-empty info payload arrives; it stops further requests until the channel
        /// changes.
        /// </summary>
        private bool aIInfoReceived = false;

        /// <summary>
        /// Sends nothing once info is known or when no channel is selected. Otherwise it sends an
        /// info request for the channel's global number.
        /// </summary>
        private void RequestAIInfo()
        {
            if (aIInfoReceived || SelectedChannel == null)
            {
                return;
            }
            GTectAIInfoRequest aiInfoRequest = new GTectAIInfoRequest(new TPlcMediaChannelID((int)SelectedChannel.GlobalNumber), -1);
            (_connection as ElleviaServer).CreatePLC().SendAction(aiInfoRequest);
        }

        /// <summary>
        /// Timer callback, every 10 seconds: announces that setup is online for the selected
        /// channel and retries the info request until an answer arrives.
        /// </summary>
        private void ConfigTimerCallback(Object state)
        {
            var server = _connection as ElleviaServer;
            if (SelectedChannel != null && server != null && server.IsConnected)
            {
                ALVEZO.Ellevia.Actions.Video.MediaChannelSetupInfo mediaChannelAction = new ALVEZO.Ellevia.Actions.Video.MediaChannelSetupInfo(
                        new TPlcMediaChannelID((int)SelectedChannel.GlobalNumber), DateTimeOffset.Now, "GTectAI Setup Online");
                server.CreatePLC().SendAction(mediaChannelAction);
                RequestAIInfo();
            }
        }

        private void ExtractAIAlarmAndUpdateUI(GTectAIAlarm alarmAction)
        {
            // Alarms are matched by rule resource ID to the loaded ROIs; alarms for other ROIs are
            // ignored.
            var alarmRoi = RoisToDraw.Find(a => a.ID == alarmAction.Rule.ResourceID);
            if (alarmRoi != null)
            {
                if (!_detectionResultDict.ContainsKey(alarmRoi.ConnectedMCId))
                {
                    _detectionResultDict[alarmRoi.ConnectedMCId] = new ObservableCollection<AlarmInfo>();
                }
                var objectCnt = alarmAction.ObjectCount;
                var results = _detectionResultDict[alarmRoi.ConnectedMCId];
                // Entries are inserted at index 0, so this finds the ROI's most recent entry.
                var alarmInfo = results.FirstOrDefault(item => item.ROIId == alarmAction.Rule.ResourceID);
                // Each alarm gets an entry of its own; it is listed as Retriggered while the ROI's
                // latest entry is still running.
                var state = alarmInfo != null && alarmInfo.AlarmState != nameof(AlarmInfo.EAlarmState.Finished) ? AlarmInfo.EAlarmState.Retriggered : AlarmInfo.EAlarmState.Started;
                alarmInfo = new AlarmInfo(alarmAction.Rule.ResourceID, alarmAction.Rule.ResourceName, objectCnt);
                alarmInfo.UpdateState(state);
                alarmInfo.TimeStamp = DateTime.Now;

                // The insert is queued on the UI dispatcher because the bound ObservableCollection
                // must change on the UI thread; the newest entry comes first.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    _detectionResultDict[alarmRoi.ConnectedMCId].Insert(0, alarmInfo);
                }));
                // Marks the ROI as alarmed so Draw outlines it in red.
                if (!_alarmRoiGuids.Contains(alarmAction.Rule.ResourceID))
                {
                    _alarmRoiGuids.Add(alarmAction.Rule.ResourceID);
                }
            }
        }

        /// <summary>
        /// Adds a Finished entry only when the ROI already has one. For a list holding [Started],
        /// the list becomes [Finished, Started].
        /// </summary>
        private void ExtractAIAlarmFinishedAndUpdateUI(GTectAIAlarmFinished alarmAction)
        {
            var alarmRoi = RoisToDraw.Find(a => a.ID == alarmAction.Rule.ResourceID);
            if (alarmRoi != null)
            {
                if (!_detectionResultDict.ContainsKey(alarmRoi.ConnectedMCId))
                {
                    _detectionResultDict[alarmRoi.ConnectedMCId] = new ObservableCollection<AlarmInfo>();
                }
                var results = _detectionResultDict[alarmRoi.ConnectedMCId];
                var alarmInfo = results.FirstOrDefault(item => item.ROIId == alarmAction.Rule.ResourceID);
                if (alarmInfo != null)
                {
                    // The finished state is listed in an entry of its own; the started one stays.
                    alarmInfo = new AlarmInfo(alarmInfo.ROIId, alarmInfo.ROIName, alarmInfo.ObjectCount);
                    alarmInfo.UpdateState(AlarmInfo.EAlarmState.Finished);
                    alarmInfo.TimeStamp = DateTime.Now;
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        _detectionResultDict[alarmRoi.ConnectedMCId].Insert(0, alarmInfo);
                    }));
                }
                if (!_alarmRoiGuids.Contains(alarmAction.Rule.ResourceID))
                {
                    _alarmRoiGuids.Add(alarmAction.Rule.ResourceID);
                }
                // Requests a repaint so the red alarm border is replaced.
                _drawStuff = true;
            }
            // Runs for every finish action, known ROI or not, so the ROI always ends up out of the
            // alarm set.
            _alarmRoiGuids.Remove(alarmAction.Rule.ResourceID);
        }

        private void ExtractAIReportAndUpdateUI(GTectAIReport reportAction)
        {
            // Reports are dropped while no tab is selected, because the tab's ROI parameters act
            // as the filter.
            if (SelectedTabItem == null)
            {
                return;
            }
            if (reportAction.Channel.GlobalNo == (int)SelectedChannel.GlobalNumber)
            {
                // The payload is Base64. It holds a header struct followed by header.ObjectCount
                // object structs, decoded by marshalling the bytes after the header.
                byte[] data = Convert.FromBase64String(reportAction.ReportData);
                int sizeOfHeader = Marshal.SizeOf(typeof(TGTectAIReportHeader));
                var header = MarshalHelper.BytesToObject<TGTectAIReportHeader>(data.Take(sizeOfHeader).ToArray());

                var reportObjects = MarshalHelper.BytesToObjectArray<TGTectAIObject>(
                data.Skip(sizeOfHeader).ToArray(), header.ObjectCount) ?? Array.Empty<TGTectAIObject>();

                for (int i = 0; i < reportObjects.Length; i++)
                {
                    var reportObject = reportObjects[i];
                    // The reported confidence is a fraction and the ROI parameter a percentage.
                    // With a parameter of 60, an object at 0.72 gives 72, which passes; the stored
                    // value is rounded, so 0.72345 becomes 72.35.
                    if (SelectedTabItem.Roi.RoiParams.FirstOrDefault(
                        rpo => rpo.ClassID == reportObject.ClassID && rpo.Confidence <= reportObject.Confidence * 100) != null)
                    {
                        lock (_detectedObjsToDraw)
                        {
                            // The object rectangle is kept in relative units; Draw scales it to
                            // the client size.
                            _detectedObjsToDraw.Add(new DetectedObject()
                            {
                                Confidence = Math.Round(reportObject.Confidence * 100, 2),
                                ClassName = new string(reportObject.ClassName),
                                Rect = new Rect(reportObject.X, reportObject.Y, reportObject.Width, reportObject.Height),
                                ChannelGlobalNumber = SelectedChannel.GlobalNumber,
                                DrawColor = Color.FromArgb((int)reportObject.DrawColor),
                                Path = reportObject.ObjectPath
                            });
                        }
                    }
                }
                _drawStuff = true;
            }
        }

        private void ExtractClassifierInfos(GTectAIInfo aiInfoAction)
        {
            // The clear is queued on the UI thread, and the tabs are rebuilt from the new
            // classifier data below.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                TabItemsCollection.Clear();
            }));
            // The payload is Base64-encoded UTF-8 JSON; only a non-empty string marks the info as
            // received.
            byte[] data = Convert.FromBase64String(aiInfoAction.InfoData);
            string netContainerJson = System.Text.Encoding.UTF8.GetString(data, 0, data.Length);
            if (netContainerJson.Length > 0)
            {
                aIInfoReceived = true;
            }
            _netContainer = NetContainerInfo.DeserializeFromJson(netContainerJson);
            // Each loaded ROI gets the new container and refreshed classifier and logic lists
            // before its tab is added or updated.
            foreach (Roi roi in RoisToDraw)
            {
                roi.NetContainer = _netContainer;
                roi.UpdateAvailableClassifiers();
                roi.UpdateAvailableLogics();
                AddRoiParamsTab(roi);
            }

            // Requests a repaint after the ROIs and tabs change.
            ChangeDrawContent(this, EventArgs.Empty);
        }

        /// <summary>
        /// Calls RequestAIInfo, which sends nothing once info has been received for the current
        /// channel.
        /// </summary>
        private void UpdateAIInfo()
        {
            RequestAIInfo();
        }
        #endregion

        #region draw on image methods

        /// <summary>
        /// ROIs of the selected channel, with corners in 0..1 frame units; replaced on every
        /// channel change.
        /// </summary>
        private List<Roi> RoisToDraw = new List<Roi>();

        /// <summary>
        /// ROI corners are scaled by the client size. For TopLeft (0.1, 0.1) and BottomRight (0.3,
        /// 0.3) on 800x600, the rectangle is at 80,60 with size 160x120. Border colour: red for
        /// alarmed, light blue for active, otherwise the ROI colour.
        /// </summary>
        void ICustomDrawer.Draw(CustomDrawCallbackEventArgs Args)
        {
            if (_drawStuff)
            {
                Rectangle clientRect = new Rectangle(
                    Args.ClientRect.X, Args.ClientRect.Y, Args.ClientRect.Width, Args.ClientRect.Height);

                if (RoisToDraw.Count > 0)
                {
                    foreach (Roi r in RoisToDraw)
                    {
                        Rectangle rect = new Rectangle();
                        rect.X = (int)(r.TopLeft.X * clientRect.Width);
                        rect.Y = (int)(r.TopLeft.Y * clientRect.Height);

                        rect.Height = (int)((r.BottomRight.Y - r.TopLeft.Y) * clientRect.Height);
                        rect.Width = (int)((r.BottomRight.X - r.TopLeft.X) * clientRect.Width);

                        var pen = _alarmRoiGuids.Contains(r.ID) ? new Pen(System.Drawing.Color.Red, 2) :
                                (ActiveRoi != null && r.ID == ActiveRoi.ID) ? new Pen(System.Drawing.Color.LightBlue, 2) :
                                new Pen(r.Color, 2);
                        Args.ViewerDC.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                        //Roi name text
                        Font font = new Font("Segoe UI", 12); 
                        Brush brush = new SolidBrush(System.Drawing.Color.Black);
                        Args.ViewerDC.DrawString(r.RoiName, font, brush, rect.X, rect.Y + 3);
                    }
                }

                if (SelectedChannel != null)
                {

                    List<DetectedObject> detectedObjsToDraw;
                    // Copies and clears the shared list under the lock, so each detection is drawn
                    // in one repaint only and the report side is never blocked during drawing.
                    lock (_detectedObjsToDraw)
                    {
                        detectedObjsToDraw = new List<DetectedObject>(_detectedObjsToDraw);
                        _detectedObjsToDraw.Clear();
                    }
                    foreach (var obj in detectedObjsToDraw)
                    {
                        // Detections queued for a different channel are discarded by the clear
                        // above without being drawn.
                        if (obj.ChannelGlobalNumber == SelectedChannel.GlobalNumber)
                        {
                            Rectangle rect = new Rectangle();
                            rect.X = (int)(obj.Rect.TopLeft.X * clientRect.Width);
                            rect.Y = (int)(obj.Rect.TopLeft.Y * clientRect.Height);

                            rect.Height = (int)(obj.Rect.Height * clientRect.Height);
                            rect.Width = (int)(obj.Rect.Width * clientRect.Width);

                            var pen = new Pen(obj.DrawColor, 2);
                            Args.ViewerDC.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
                            //Class and Confidence text
                            Font font = new Font("Segoe UI", 8);
                            Brush brush = new SolidBrush(obj.DrawColor);
                            // Class name just below the box corner, with the confidence 11 pixels
                            // lower.
                            Args.ViewerDC.DrawString(obj.ClassName, font, brush, rect.X, rect.Y + 3);
                            Args.ViewerDC.DrawString(obj.Confidence.ToString(), font, brush, rect.X, rect.Y + 14);
                        }
                    }
                }
                // Asks the viewer to refresh its back buffer, then resets the flag so unchanged
                // frames are not redrawn.
                Args.DoUpdateBackbuffer = true;
                _drawStuff = false;
            }
        }

        /// <summary>
        /// The path holds flat x,y pairs in relative units; it reads ten values and joins five
        /// points with four violet segments.
        /// </summary>
        private void DrawObjectPath(System.Drawing.Graphics DC, DetectedObject obj, Rectangle clientRect)
        {
            var startPoint = new System.Drawing.Point((int)(obj.Path[0] * clientRect.Width), (int)(obj.Path[1] * clientRect.Height));
            var pen = new Pen(System.Drawing.Color.BlueViolet, 2);
            for (int i = 1; i < 5; i++)
            {
                var endPoint = new System.Drawing.Point((int)(obj.Path[i * 2] * clientRect.Width), (int)(obj.Path[i * 2 + 1] * clientRect.Height));
                DC.DrawLine(pen, startPoint.X, startPoint.Y, endPoint.X, endPoint.Y);
                startPoint = endPoint;
            }
        }

        /// <summary>
        /// Only one timer exists at a time. It first fires after 10 seconds and then every 10
        /// seconds.
        /// </summary>
        private void NotifyGtectAIEnableReports()
        {
            if (_configRunningTimer == null && SelectedChannel != null)
            {
                _configRunningTimer = new Timer(ConfigTimerCallback, null, 10000, 10000);
            }
        }

        /// <summary>
        /// During a drag, the mouse delta since the last event moves the flagged edges. With only
        /// the left flag set and a delta of 0.02, TopLeft.X goes from 0.10 to 0.12.
        /// LastMousePosition is updated even when the frame or size check rejects the change, so a
        /// rejected delta is dropped, not accumulated.
        /// </summary>
        private void SetDrawRoiParams()
        {
            if (resize || move)
            {
                //Move or resize Roi.
                var roi = RoisToDraw.Find(x => x.ID == RoiMoveConfig.RoiID);
                if (roi == null)
                {
                    return;
                }
                Point updatedPosition = (Point)(MouseCurrent - RoiMoveConfig.LastMousePosition);
                RoiMoveConfig.LastMousePosition = MouseCurrent;

                var updatedTopLeft = roi.TopLeft;
                var updatedBottomRight = roi.BottomRight;
                if (RoiMoveConfig.LeftBorder)
                {
                    updatedTopLeft.X += updatedPosition.X;
                }
                if (RoiMoveConfig.TopBorder)
                {
                    updatedTopLeft.Y += updatedPosition.Y;
                }
                if (RoiMoveConfig.RightBorder)
                {
                    updatedBottomRight.X += updatedPosition.X;
                }
                if (RoiMoveConfig.BottomBorder)
                {
                    updatedBottomRight.Y += updatedPosition.Y;
                }
                //Check if changes are valid.(Prevent out of bounds)
                if (GTectAIRectHelper.RectInFrame(ref updatedTopLeft, ref updatedBottomRight) && GTectAIRectHelper.RectSizeOK(ref updatedTopLeft, ref updatedBottomRight))
                {
                    roi.TopLeft = updatedTopLeft;
                    roi.BottomRight = updatedBottomRight;
                    _drawStuff = true;
                }
                CursorInteraction.ChangeCursor(RoiMoveConfig.LeftBorder, RoiMoveConfig.TopBorder, RoiMoveConfig.RightBorder, RoiMoveConfig.BottomBorder);
                ChangeDrawContent(this, EventArgs.Empty);
            }
            else
            {
                //Select ROI. Find active ROI. Only one ROI could be active at one time. If multiple ROI overlaps - select the one with smallest area.
                SelectActiveRoi();
            }
        }

        /// <summary>
        /// A border hit wins and sets its own resize cursor. Otherwise the cursor is SizeAll inside
        /// an ROI or the arrow over no ROI, and the active ROI is cleared.
        /// </summary>
        private void SelectActiveRoi()
        {
            bool updateActiveRoi = true;
            if (!CursorOnROIBorder(updateActiveRoi))
            {
                if (!CursorInsideROI(updateActiveRoi))
                {
                    //No ROI is active. Clear ActiveROI and change cursor to default.
                    ActiveRoi = null;
                    Cursor.Current = Cursors.Arrow;
                }
                else
                {
                    Cursor.Current = Cursors.SizeAll;
                }
            }
        }

        /// <summary>
        /// Tests every ROI border within the tolerance band. Among several hits, the current active
        /// ROI is kept if it is hit; otherwise the last hit ROI in list order wins.
        /// </summary>
        private bool CursorOnROIBorder(bool updateActiveROI)
        {
            bool result = false;
            Roi roi = ActiveRoi;
            bool leftBorder = false, topBorder = false, rightBorder = false, bottomBorder = false;
            foreach (Roi r in RoisToDraw)
            {
                var rect = new Rect(r.TopLeft, r.BottomRight);
                GTectAIRectHelper.CheckPointCollidiesWithRectBorders(MouseCurrent, rect, roiBorderOffset, out leftBorder, out topBorder, out rightBorder, out bottomBorder);
                if (leftBorder || topBorder || rightBorder || bottomBorder)
                {
                    result = true;
                    roi = r;
                    //Choose only one overlapping ROI.
                    if (ActiveRoi != null && r.ID == ActiveRoi.ID)
                        break;
                }
            }
            if (result && updateActiveROI)
            {
                ActiveRoi = roi;
                CursorInteraction.ChangeCursor(leftBorder, topBorder, rightBorder, bottomBorder);
                ChangeDrawContent(this, EventArgs.Empty);
            }
            return result;
        }

        /// <summary>
        /// Bounds are inclusive. Among overlapping ROIs the smallest area wins: 0.2 x 0.2 = 0.04
        /// beats 0.5 x 0.5 = 0.25. On equal areas the first in list order is kept.
        /// </summary>
        private bool CursorInsideROI(bool updateActiveROI)
        {
            List<Roi> overlapping = new List<Roi>();
            foreach (Roi roi in RoisToDraw)
            {
                //x within x-Bounds.
                if (MouseCurrent.X >= roi.TopLeft.X && MouseCurrent.X <= roi.BottomRight.X)
                {
                    //y within y-Bounds.
                    if (MouseCurrent.Y >= roi.TopLeft.Y && MouseCurrent.Y <= roi.BottomRight.Y)
                    {
                        overlapping.Add(roi);
                    }
                }
            }

            //if more than one ROI overlaps, choose the one with smallest area.
            double minArea = double.MaxValue;
            // With no overlap the active ROI stays unchanged here, and SelectActiveRoi clears it
            // after this returns false.
            Roi minAreaRoi = ActiveRoi;
            foreach (Roi r in overlapping)
            {
                //width * height
                var area = (r.BottomRight.X - r.TopLeft.X) * (r.BottomRight.Y - r.TopLeft.Y);
                if (area < minArea)
                {
                    minArea = area;
                    minAreaRoi = r;
                }
            }

            if (updateActiveROI)
            {
                ActiveRoi = minAreaRoi;
                ChangeDrawContent(this, EventArgs.Empty);
            }

            return overlapping.Count > 0;
        }

        /// <summary>
        /// Hit-tests first so ActiveRoi matches the press position. A border press starts a resize,
        /// an inside press starts a move, and a press elsewhere captures nothing. Release ends both
        /// modes.
        /// </summary>
        private void OnMouseDownChanged(bool mouseDown)
        {
            //Update active roi with current position.
            SelectActiveRoi();
            if (mouseDown)
            {
                //CursorOnROIBorder.
                if (CursorOnROIBorder(updateActiveROI: false))
                {
                    resize = true;
                    move = false;
                    // Border flags are read again for the active ROI alone, so only its touched
                    // edges follow the mouse.
                    var rect = new Rect(ActiveRoi.TopLeft, ActiveRoi.BottomRight);
                    GTectAIRectHelper.CheckPointCollidiesWithRectBorders(MouseCurrent, rect, roiBorderOffset, out bool leftBorder, out bool topBorder, out bool rightBorder, out bool bottomBorder);
                    RoiMoveConfig = new RoiMoveConfiguration(ActiveRoi.ID, Cursor.Current, leftBorder, rightBorder, topBorder, bottomBorder, MouseCurrent);
                }
                else if (CursorInsideROI(updateActiveROI: false))//cursor not on border. Move ROI. And if not, no active ROI. Ignore.
                {
                    resize = false;
                    move = true;
                    RoiMoveConfig = new RoiMoveConfiguration(ActiveRoi.ID, Cursor.Current, true, true, true, true, MouseCurrent);
                }
                _drawStuff = true;
            }
            else
            {
                resize = false;
                move = false;
            }
        }

        #endregion

        #region RoiParams

        /// <summary>
        /// Tab settings or logic changed: saves, and clears the selected channel's result list,
        /// which is the same instance held in _detectionResultDict.
        /// </summary>
        public void RoiSettingsChangedCallback()
        {
            //During startup dont't save
            if (_registryHelper == null || SelectedChannel == null)
            {
                return;
            }
            SaveROIParams();
            _detectionResults?.Clear();
            ExecuteNotifyChanged("Roi.RoiParams");
        }

        /// <summary>
        /// Saves parameter changes but keeps the existing detection results.
        /// </summary>
        public void RoiParamsChangedCallback()
        {
            //During startup dont't save
            if (_registryHelper == null || SelectedChannel == null)
            {
                return;
            }
            SaveROIParams();
            ExecuteNotifyChanged("Roi.RoiParams");
        }

        /// <summary>
        /// Removes the selected tab's ROI from the registry, the draw list and the tabs. The
        /// immediate return leaves the foreach before it would enumerate the changed list.
        /// </summary>
        private void OnDeleteRoi()
        {
            var item = SelectedTabItem;
            if (item != null)
            {
                foreach (var roi in RoisToDraw)
                {
                    if (roi.ID == item.Roi.ID)
                    {
                        _registryHelper.RemoveRoiFromRegistry(roi, SelectedChannel.MediaChannel);
                        RoisToDraw.Remove(roi);
                        TabItemsCollection.Remove(item);
                        _drawStuff = true;
                        return;
                    }
                }
            }
        }

        private void OnAddRoi()
        {
            // Refused without a channel or registry helper. The count check allows adding while
            // the count is at most MaxAIRois.
            if (RoisToDraw.Count > MaxAIRois || SelectedChannel == null || _registryHelper == null)
            {
                return;
            }
            // The name is made unique against the existing rule names with the base "Roi", and
            // fixed initial values 0.1, 0.1, 0.3, 0.3 are used. The new ROI is saved at once.
            Roi roi = new Roi(_registryHelper, SetupHelper.GetUniqueName(_registryHelper.GetGTectAIRuleNames().Values, "Roi"),
                                0.1, 0.1, 0.3, 0.3, SelectedChannel.MediaChannel);
            roi.NetContainer = _netContainer;
            RoisToDraw.Add(roi);
            AddRoiParamsTab(roi);

            roi.UpdateRoiParamsDisplayList(true);
            SaveROIParams();
            _drawStuff = true;
        }

        /// <summary>
        /// Writes the whole ROI list of the selected channel; skipped during startup, before a
        /// helper or channel exists.
        /// </summary>
        private void SaveROIParams()
        {
            if (_registryHelper != null && SelectedChannel != null)
            {
                _registryHelper.WriteRoiParams(RoisToDraw, SelectedChannel);
            }
        }
        /// <summary>
        /// Keeps at most one tab per ROI ID; a missing parameter list is created first. Alarm
        /// duration and delay are divided by 1000 for the tab, so 5000 shows as 5.
        /// </summary>
        private void AddRoiParamsTab(Roi roi)
        {
            if (roi.RoiParams == null)
            {
                roi.RoiParams = new ObservableCollection<RoiParamsObjects>();
            }
            var tabItem = TabItemsCollection.FirstOrDefault(a => a.Roi.ID.Equals(roi.ID));
            if (tabItem == null)
            {
                tabItem = new TabItemHelper()
                {
                    Roi = roi,
                    AlarmDuration = roi.AlarmDuration / 1000,
                    AlarmDelay = roi.AlarmDelay / 1000,
                    AlarmSensitivity = roi.AlarmSensitivity
                };
                // The new tab is added and selected on the UI thread. The callbacks below are
                // attached right away, before the queued add runs.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    TabItemsCollection.Add(tabItem);
                    SelectedTabItem = tabItem;
                }));

                tabItem.NotifySettingsChangedCallback = RoiSettingsChangedCallback;
                tabItem.NotifySelectedLogicChangedCallback = RoiSettingsChangedCallback;
            }
            else
            {
                //needs to be invoked otherwise it's not refreshing.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    //AlarmDuration, AlarmDelay and AlarmSensitivity need to be invoked so the update is workging
                    tabItem.Roi = roi;
                    tabItem.AlarmDuration = roi.AlarmDuration / 1000;
                    tabItem.AlarmDelay = roi.AlarmDelay / 1000;
                    tabItem.AlarmSensitivity = roi.AlarmSensitivity;
                }));
            }
        }
        #endregion
    }
}
