/*
 * Hosts a native video player inside WPF: the class creates a plain Win32 child window, hands its
 * handle to the Ellevia media player wrapper and exposes the player's settings as dependency
 * properties and its navigation as commands. Most property changes and commands reach the native
 * player through Task.Factory.StartNew, and only once _Viewer exists. A channel opened before the
 * window is built is kept as an unstarted task in _InitializationTask, which BuildWindowCore
 * starts and then switches to live play. The native draw and new-data callbacks are marshalled to
 * the dispatcher to update CurrentResolution, CurrentPicTime and CurrentEventID, raise CustomDraw,
 * call CustomDrawer and replay DrawSource. Win32 mouse and key messages from the child window are
 * re-raised as WPF routed events in WndProc.
 */
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using GLibNET.WPF;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;

namespace Ellevia.Components.WPF.Viewer
{
    public class Viewer : System.Windows.Interop.HwndHost
    {
        #region Dependency Properties
        /// <summary>
        /// No change callback; DrawCallback writes it from the source rectangle of each drawn
        /// picture.
        /// </summary>
        public static readonly DependencyProperty CurrentResolutionProperty = DependencyProperty.Register(nameof(CurrentResolution), typeof(SizeF), typeof(Viewer), new PropertyMetadata(default(SizeF)));
        /// <summary>
        /// A change reopens the current channel through OnElleviaServerChanged when either
        /// MediaChannel or MediaChannelID is set, and re-evaluates the commands.
        /// </summary>
        public static readonly DependencyProperty ConnectionProperty = DependencyProperty.Register("Connection", typeof(ElleviaServerBase), typeof(Viewer), new PropertyMetadata(null, OnElleviaServerChanged));
        /// <summary>
        /// A non-null value copies its ChannelID into MediaChannelID, and that assignment is what
        /// opens the channel.
        /// </summary>
        public static readonly DependencyProperty MediaChannelProperty = DependencyProperty.Register("MediaChannel", typeof(ElleviaMediaChannelData), typeof(Viewer), new PropertyMetadata(null, OnMediaChannelChanged));
        /// <summary>
        /// Each change calls OpenMediaChannel with the current PlayMode; WPF fires the callback
        /// only when the value differs, so setting the default 0 first does nothing.
        /// </summary>
        public static readonly DependencyProperty MediaChannelIDProperty = DependencyProperty.Register("MediaChannelID", typeof(long), typeof(Viewer), new PropertyMetadata(0L, OnMediaChannelIDChanged));
        /// <summary>
        /// Forwarded to the native player by OnPlayModeChanged, but only after _Viewer has been
        /// created; earlier values are not replayed.
        /// </summary>
        public static readonly DependencyProperty PlayModeProperty = DependencyProperty.Register("PlayMode", typeof(ElleviaViewerPlayMode), typeof(Viewer), new PropertyMetadata(ElleviaViewerPlayMode.pmGotoStart, OnPlayModeChanged));
        public static readonly DependencyProperty DrawSourceProperty = DependencyProperty.Register("DrawSource", typeof(Metafile), typeof(Viewer), new PropertyMetadata(null, OnDrawSourceChanged));
        /// <summary>
        /// Applied once in CreateViewer and afterwards on every change; defaults to true.
        /// </summary>
        public static readonly DependencyProperty InsertPicInfoProperty = DependencyProperty.Register("InsertPicInfo", typeof(bool), typeof(Viewer), new PropertyMetadata(true, OnInsertPicInfoChanged));
        public static readonly DependencyProperty PlaySpeedFactorProperty = DependencyProperty.Register("PlaySpeedFactor", typeof(int), typeof(Viewer), new PropertyMetadata(0, OnPlaySpeedFactorChanged));
        public static readonly DependencyProperty PlaySpeedDelayProperty = DependencyProperty.Register("PlaySpeedDelay", typeof(int), typeof(Viewer), new PropertyMetadata(0, OnPlaySpeedDelayChanged));
        /// <summary>
        /// Registered under the CLR property name CurrentPicTime, not the field name; only
        /// DrawCallback writes it through the private setter.
        /// </summary>
        public static readonly DependencyProperty CurrentDateTimeProperty = DependencyProperty.Register("CurrentPicTime", typeof(DateTime), typeof(Viewer), new PropertyMetadata(DateTime.MinValue));
        /// <summary>
        /// DrawCallback writes the event ID of each drawn picture; a change re-evaluates
        /// PlayEventInLoop.
        /// </summary>
        public static readonly DependencyProperty CurrentEventIDProperty = DependencyProperty.Register("CurrentEventID", typeof(long), typeof(Viewer), new PropertyMetadata(0L, OnCurrentEventIDChanged));
        /// <summary>
        /// Sent to the native player inverted, as DecompressGray.
        /// </summary>
        public static readonly DependencyProperty DecompressColoredProperty = DependencyProperty.Register("DecompressColored", typeof(bool), typeof(Viewer), new PropertyMetadata(false, OnDecompressColoredChanged));
        /// <summary>
        /// No change callback; NewDataCallback reads the current value each time data arrives.
        /// </summary>
        public static readonly DependencyProperty NewDataProperty = DependencyProperty.Register("NewData", typeof(INewData), typeof(Viewer), new PropertyMetadata(null));
        public static readonly DependencyProperty CustomDrawerProperty = DependencyProperty.Register("CustomDrawer", typeof(ICustomDrawer), typeof(Viewer), new PropertyMetadata(null, OnCustomDrawerChanged));
        /// <summary>
        /// Read only in CreateViewer, when the native player is built; there is no change callback,
        /// so a later value is not registered.
        /// </summary>
        public static readonly DependencyProperty DecompressorCallbackProperty = DependencyProperty.Register("DecompressorCallback", typeof(IntPtr), typeof(Viewer), new PropertyMetadata(IntPtr.Zero));

        #endregion Dependency Properties

        #region Commands
        /// <summary>
        /// Every command below is created in the constructor and can execute only while both
        /// _Viewer and Connection are non-null (StdCommandCanExecute).
        /// </summary>
        [Category("Viewer")]
        public RelayCommand StepBackward { get; private set; }
        [Category("Viewer")]
        public RelayCommand StepForward { get; private set; }
        [Category("Viewer")]
        public RelayCommand NextEvent { get; private set; }
        [Category("Viewer")]
        public RelayCommand PrevEvent { get; private set; }
        [Category("Viewer")]
        public RelayCommand Refresh { get; private set; }
        /// <summary>
        /// Also requires a non-null parameter; unlike the others it has a public setter.
        /// </summary>
        public RelayCommand<DatabaseLoopbackParameter> PlayLoopFromDatabase { get; set; }
        /// <summary>
        /// The parameter must be null or a boxed DateTimeOffset, because the execute handler
        /// unboxes it to DateTimeOffset?.
        /// </summary>
        public RelayCommand PlayFromTime { get; private set; }
        /// <summary>
        /// Also requires a parameter that Convert.ToInt64 turns into a value above zero. It is not
        /// in Commands, so EnableCommands does not refresh it; changes to CurrentEventID and
        /// PlayMode do.
        /// </summary>
        public RelayCommand PlayEventInLoop { get; private set; }
        #endregion Commands

        #region Properties
        [Category("Viewer")]
        public ElleviaServerBase Connection
        {
            get => (ElleviaServerBase)GetValue(ConnectionProperty);
            set => SetValue(ConnectionProperty, value);
        }
        [Category("Viewer")]
        public ElleviaViewerPlayMode PlayMode
        {
            get => (ElleviaViewerPlayMode)GetValue(PlayModeProperty);
            set => SetValue(PlayModeProperty, value);
        }
        [Category("Viewer")]
        public ElleviaMediaChannelData MediaChannel
        {
            get => (ElleviaMediaChannelData)GetValue(MediaChannelProperty);
            set => SetValue(MediaChannelProperty, value);
        }
        [Category("Viewer")]
        public Int64 MediaChannelID
        {
            get => (Int64)GetValue(MediaChannelIDProperty);
            set => SetValue(MediaChannelIDProperty, value);
        }
        [Category("Viewer")]
        public Metafile DrawSource
        {
            get => (Metafile)GetValue(DrawSourceProperty);
            set => SetValue(DrawSourceProperty, value);
        }
        [Category("Viewer")]
        public SizeF CurrentResolution
        {
            get => (SizeF)GetValue(CurrentResolutionProperty);
            set => SetValue(CurrentResolutionProperty, value);
        }
        [Category("Viewer")]
        public bool InsertPicInfo
        {
            get => (bool)GetValue(InsertPicInfoProperty);
            set => SetValue(InsertPicInfoProperty, value);
        }
        [Category("Viewer")]
        public int PlaySpeedFactor
        {
            get => (int)GetValue(PlaySpeedFactorProperty);
            set => SetValue(PlaySpeedFactorProperty, value);
        }
        [Category("Viewer")]
        public int PlaySpeedDelay
        {
            get => (int)GetValue(PlaySpeedDelayProperty);
            set => SetValue(PlaySpeedDelayProperty, value);
        }
        [Category("Viewer")]
        public DateTime CurrentPicTime
        {
            get => (DateTime)GetValue(CurrentDateTimeProperty);
            private set => SetValue(CurrentDateTimeProperty, value);
        }
        [Category("Viewer")]
        public Int64 CurrentEventID
        {
            get => (Int64)GetValue(CurrentEventIDProperty);
            set => SetValue(CurrentEventIDProperty, value);
        }
        [Category("Viewer")]
        public bool DecompressColored
        {
            get => (bool)GetValue(DecompressColoredProperty);
            set => SetValue(DecompressColoredProperty, value);
        }
        [Category("Viewer")]
        public INewData NewData
        {
            get => (INewData)GetValue(NewDataProperty);
            set => SetValue(NewDataProperty, value);
        }
        [Category("Viewer")]
        public ICustomDrawer CustomDrawer
        {
            get => (ICustomDrawer)GetValue(CustomDrawerProperty);
            set => SetValue(CustomDrawerProperty, value);
        }
        [Category("Viewer")]
        public IntPtr DecompressorCallback
        {
            get => (IntPtr)GetValue(DecompressorCallbackProperty);
            set => SetValue(DecompressorCallbackProperty, value);
        }
        [Category("Viewer")]
        public ICommand[] Commands
        {
            get
            {
                // A new array on each read; EnableCommands walks it, and Refresh and
                // PlayEventInLoop are not part of it.
                return new ICommand[]
                {
                    StepForward,
                    StepBackward,
                    PrevEvent,
                    NextEvent,
                    PlayLoopFromDatabase,
                    PlayFromTime
                };
            }
        }
        [Category("Viewer")]
        public System.Windows.Point FrameOffset
        {
            get => new System.Windows.Point(VisualOffset.X, VisualOffset.Y);
        }
        #endregion Properties

        #region Routed Events
        /// <summary>
        /// Tunnels to this element from DrawCallback on the dispatcher thread, before
        /// CustomDrawer.Draw and the DrawSource replay; handlers may set
        /// Arguments.DoUpdateBackbuffer.
        /// </summary>
        public static readonly RoutedEvent CustomDrawEvent = EventManager.RegisterRoutedEvent("CustomDraw", RoutingStrategy.Tunnel, typeof(CustomDrawEventHandler), typeof(Viewer));
        public event CustomDrawEventHandler CustomDraw
        {
            add { AddHandler(CustomDrawEvent, value); }
            remove { RemoveHandler(CustomDrawEvent, value); }
        }
        #endregion Routed Events

        #region Events/Classes/Enums
        public class CustomDrawEventArgs : RoutedEventArgs
        {
            public CustomDrawCallbackEventArgs Arguments { get; set; }
        }
        public delegate void CustomDrawEventHandler(object Sender, CustomDrawEventArgs E);
        /// <summary>
        /// Defines an interface for components that want to render custom graphic data into the Viewer component.
        /// </summary>
        public interface ICustomDrawer
        {
            /// <summary>
            /// The custom drawer should override this method to render its content. Notice that the
            /// args are of the CustomDrawCallbackEventArgs type, so it have access to full low level
            /// control over the Viewers presented video image.
            /// </summary>
            /// <param name="Args"></param>
            void Draw(CustomDrawCallbackEventArgs Args);
            /// <summary>
            /// Should be called by the custom drawer instance when something has changed, such as
            /// if new content are being made available.
            /// </summary>
            event EventHandler ChangeDrawContent;
        }
        /// <summary>
        /// Defines an interface for components that want to receive new media data from the Viewer component.
        /// </summary>
        public interface INewData
        {
            /// <summary>
            /// Called each time new media data has been acquired by the Viewer.
            /// </summary>
            /// <param name="MediaDesc"></param>
            void NewData(ElleviaMediaDesc MediaDesc);
        }
        /// <summary>
        /// Orders the two times, so the arguments may come in either order: with Item1 10:00 and
        /// Item2 09:00, Begin is 09:00 and End is 10:00. When both are equal, both properties
        /// return that time.
        /// </summary>
        public class DatabaseLoopbackParameter : Tuple<DateTime, DateTime>
        {
            public DatabaseLoopbackParameter(DateTime First, DateTime Second) : base(First, Second) { }
            public DateTime Begin
            {
                get
                {
                    return (Item1 < Item2) ? Item1 : Item2;
                }
            }
            public DateTime End
            {
                get
                {
                    return (Item1 >= Item2) ? Item1 : Item2;
                }
            }
        }
        /// <summary>
        /// Flags for TrackMouseEvent; WndProc uses only TME_LEAVE.
        /// </summary>
        [Flags]
        public enum TMEFlags : UInt32
        {
            TME_CANCEL = 0x80000000,
            TME_HOVER = 0x00000001,
            TME_LEAVE = 0x00000002,
            TME_NONCLIENT = 0x00000010,
            TME_QUERY = 0x40000000
        }
        #endregion Events/Classes

        #region Private Members
        /// <summary>
        /// Null until BuildWindowCore runs and always null in design mode, which is why handlers
        /// and commands check it first.
        /// </summary>
        protected ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaViewer _Viewer;
        /// <summary>
        /// An unstarted connect task queued by OpenMediaChannel while _Viewer is null;
        /// BuildWindowCore starts it once and clears the field.
        /// </summary>
        protected Task _InitializationTask;
        /// <summary>
        /// Kept so Dispose can remove the same delegate that the constructor added.
        /// </summary>
        private EventHandler _ContextMenuChanged;
        /// <summary>
        /// Win32 insert-after handles for SetWindowPos.
        /// </summary>
        internal IntPtr HWND_TOP = new IntPtr(0);
        internal IntPtr HWND_BOTTOM = new IntPtr(1);
        internal IntPtr HWND_TOPMOST = new IntPtr(-1);
        internal IntPtr HWND_NOTOPMOST = new IntPtr(-2);
        /// <summary>
        /// Win32 window styles; BuildWindowCore creates the host window with WS_CHILD | WS_VISIBLE.
        /// </summary>
        internal const int WS_CHILD = 0x40000000;
        internal const int WS_VISIBLE = 0x10000000;
        internal const int WS_CLIPCHILDREN = 0x02000000;
        internal const int WS_CLIPSIBLINGS = 0x04000000;
        internal const int LBS_NOTIFY = 0x00000001;
        /// <summary>
        /// Passed as the hMenu argument, which for a child window is its control identifier.
        /// </summary>
        internal const int HOST_ID = 0x00000002;
        internal const int LISTBOX_ID = 0x00000001;
        internal const int WS_VSCROLL = 0x00200000;
        internal const int WS_BORDER = 0x00800000;
        /// <summary>
        /// Message identifiers handled in WndProc.
        /// </summary>
        internal const int WM_LBUTTONDOWN = 0x0201;
        internal const int WS_OVERLAPPED = 0x00000000;
        internal const int WS_CAPTION = 0x00C00000;
        internal const int WS_SYSMENU = 0x00080000;
        internal const int WS_THICKFRAME = 0x00040000;
        internal const int WS_MINIMIZEBOX = 0x00020000;
        internal const int WS_MAXIMIZEBOX = 0x00010000;
        internal const int WS_OVERLAPPEDWINDOW = (WS_OVERLAPPED | WS_CAPTION | WS_SYSMENU | WS_THICKFRAME | WS_MINIMIZEBOX | WS_MAXIMIZEBOX);
        internal const int WM_COMMAND = 0x0111;
        internal const int WM_SIZE = 0x0005;
        internal const int WM_NCHITTEST = 0x0084;
        internal const int WM_MOUSEMOVE = 0x0200;
        internal const int WM_LBUTTONUP = 0x0202;
        internal const int WM_RBUTTONDOWN = 0x0204;
        internal const int WM_RBUTTONUP = 0x0205;
        internal const int WM_MOUSEWHEEL = 0x20A;
        internal const int WM_MOUSELEAVE = 0x02A3;
        internal const int WM_KEYDOWN = 0x100;
        /// <summary>
        /// Flag values for SetWindowPos.
        /// </summary>
        internal const int SWP_ASYNCWINDOWPOS = 0x4000;
        internal const int SWP_DEFERERASE = 0x2000;
        internal const int SWP_DRAWFRAME = 0x0020;
        internal const int SWP_FRAMECHANGED = 0x0020;
        internal const int SWP_HIDEWINDOW = 0x0080;
        internal const int SWP_NOACTIVATE = 0x0010;
        internal const int SWP_NOCOPYBITS = 0x0100;
        internal const int SWP_NOMOVE = 0x0002;
        internal const int SWP_NOOWNERZORDER = 0x0200;
        internal const int SWP_NOREDRAW = 0x0008;
        internal const int SWP_NOREPOSITION = 0x0200;
        internal const int SWP_NOSENDCHANGING = 0x0400;
        internal const int SWP_NOSIZE = 0x0001;
        internal const int SWP_NOZORDER = 0x0004;
        internal const int SWP_SHOWWINDOW = 0x0040;
        /// <summary>
        /// Returned by WndProc for WM_NCHITTEST.
        /// </summary>
        internal const int HTCAPTION = 0x01;
        #endregion Members

        #region P/Invoke
        [DllImport("user32.dll", EntryPoint = "DefWindowProc")]
        internal static extern IntPtr DefWindowProc(IntPtr hWnd, uint uMsg, IntPtr wParam, IntPtr lParam);
        [DllImport("kernel32.dll", EntryPoint = "GetModuleHandle")]
        internal static extern IntPtr GetModuleHandle(string module);
        /// <summary>
        /// BuildWindowCore passes 0 as pvParam, so no creation data is sent.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        internal static extern IntPtr CreateWindowEx(int dwExStyle, [MarshalAs(UnmanagedType.LPWStr)] String lpszClassName, [MarshalAs(UnmanagedType.LPWStr)] String lpszWindowName, int style, int x, int y, int width, int height, IntPtr hwndParent, IntPtr hMenu, IntPtr hInst, [MarshalAs(UnmanagedType.AsAny)] object pvParam);
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        internal static extern bool DestroyWindow(IntPtr hwnd);
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
        [DllImport("user32.dll")]
        private static extern Int32 TrackMouseEvent(ref TRACKMOUSEEVENT lpEventTrack);
        /// <summary>
        /// Sequential layout so the struct matches the Win32 TRACKMOUSEEVENT that TrackMouseEvent
        /// expects.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct TRACKMOUSEEVENT
        {
            /// <summary>
            /// Size of this structure in bytes.
            /// </summary>
            public Int32 cbSize;

            /// <summary>
            /// What event to track and other customisations.
            /// </summary>
            [MarshalAs(UnmanagedType.U4)]
            public TMEFlags dwFlags;

            /// <summary>
            /// The HWND of the window to track (or null for current window).
            /// </summary>
            public IntPtr hWnd;

            /// <summary>
            /// The hover time-out value in milliseconds, or HOVER_DEFAULT to use the system default time-out value.
            /// </summary>
            public UInt32 dwHoverTime;
            public TRACKMOUSEEVENT(TMEFlags dwFlags, IntPtr hWnd, UInt32 dwHoverTime)
            {
                // The API requires cbSize to hold the struct size, so the constructor fills it in.
                this.cbSize = Marshal.SizeOf(typeof(TRACKMOUSEEVENT));
                this.dwFlags = dwFlags;
                this.hWnd = hWnd;
                this.dwHoverTime = dwHoverTime;
            }
        }
        #endregion P/Invoke

        #region Constructor
        /// <summary>
        /// Builds the commands and watches ContextMenu: the menu opens in its own popup, so a newly
        /// assigned menu gets this control as PlacementTarget and receives the current DataContext
        /// for its bindings.
        /// </summary>
        public Viewer()
        {
            StepBackward = new RelayCommand((Object Param) => { StepBackwardCommand(); }, (Object Param) => { return StdCommandCanExecute(); });
            StepForward = new RelayCommand((Object Param) => { StepForwardCommand(); }, (Object Param) => { return StdCommandCanExecute(); });
            PrevEvent = new RelayCommand((Object Param) => { PrevEventCommand(); }, (Object Param) => { return StdCommandCanExecute(); });
            NextEvent = new RelayCommand((Object Param) => { NextEventCommand(); }, (Object Param) => { return StdCommandCanExecute(); });
            Refresh = new RelayCommand((Object Param) => { RefreshCommand(Param); }, (Object Param) => { return StdCommandCanExecute(); });
            PlayLoopFromDatabase = new RelayCommand<DatabaseLoopbackParameter>((Param) => { PlayLoopFromDatabaseCommand(Param); }, (Param) => { return StdCommandCanExecute() && Param != null; });
            PlayFromTime = new RelayCommand((Object Param) => { PlayFromTimeCommand(Param == null ? null : (DateTimeOffset?)Param); }, (Object Param) => { return StdCommandCanExecute(); });
            PlayEventInLoop = new RelayCommand((Param) => { PlayEventInLoopCommand(Convert.ToInt64(Param)); }, (Param) => { return StdCommandCanExecute() && Param != null && Convert.ToInt64(Param) > 0; });
            DependencyPropertyDescriptor.FromProperty(Viewer.ContextMenuProperty, typeof(Viewer)).AddValueChanged(this, _ContextMenuChanged = (Sender, Events) =>
            {
                if (ContextMenu != null)
                {
                    ContextMenu.PlacementTarget = this;
                    ContextMenu.DataContext = DataContext;
                }
            });
        }
        #endregion Constructors

        #region Overrides

        /// <summary>
        /// Shared CanExecute rule: _Viewer is set only after BuildWindowCore, and Connection comes
        /// from binding.
        /// </summary>
        protected bool StdCommandCanExecute()
        {
            return _Viewer != null && Connection != null;
        }
        /// <summary>
        /// Setting PlayMode afterwards also fires OnPlayModeChanged when the value changes, which
        /// sends pmPlayLoop to the native player on a separate task.
        /// </summary>
        protected void PlayEventInLoopCommand(Int64 EventID)
        {
            Task.Factory.StartNew(new Action(() => { _Viewer.PlayEventImages(ElleviaAlarmPlayMode.apmContinuousEventReplayInALoop, EventID); }));
            PlayMode = ElleviaViewerPlayMode.pmPlayLoop;
        }
        protected void PlayFromTimeCommand(DateTimeOffset? DateTime)
        {
            // A null time does nothing and leaves PlayMode unchanged.
            if (DateTime.HasValue)
            {
                Task.Factory.StartNew(new Action(() => { _Viewer.PlayFromTime(DateTime.Value, ElleviaViewerPlayMode.pmPlayForward, false); }));
                PlayMode = ElleviaViewerPlayMode.pmPlayForward;
            }
        }
        /// <summary>
        /// Unlike the other commands, this runs ConnectDB synchronously on the calling thread. It
        /// uses MediaChannel's ChannelID when a channel object is set, otherwise MediaChannelID,
        /// and disposes the connect data once ConnectDB returns.
        /// </summary>
        protected void PlayLoopFromDatabaseCommand(DatabaseLoopbackParameter Param)
        {
            using (ElleviaViewerConnectData data = new ElleviaViewerConnectData() { ElleviaServer = Connection, PlayLoop = true, MediaChID = MediaChannel != null ? MediaChannel.ChannelID : MediaChannelID, MediaChDesc = MediaChannel?.Desc })
            {
                // In custom formats '/' and ':' stand for the culture's separators, so
                // InvariantCulture keeps them literal in the query regardless of the current
                // culture.
                String DateTimeFormat = "yyyy/MM/dd HH:mm:ss,fff";
                String BackendQuery = $"local(Samples.Time) between [\"{Param.Begin.ToString(DateTimeFormat, CultureInfo.InvariantCulture)}\", \"{Param.End.ToString(DateTimeFormat, CultureInfo.InvariantCulture)}\"]";
                _Viewer.ConnectDB(data, ElleviaViewerPlayMode.pmPlayLoop, BackendQuery);
                PlayMode = ElleviaViewerPlayMode.pmPlayLoop;
            }
        }
        /// <summary>
        /// Convert.ToBoolean accepts a bool or a string such as "True"; without a parameter, the
        /// parameterless Refresh is used.
        /// </summary>
        protected void RefreshCommand(Object Param)
        {
            if (Param != null)
                Task.Factory.StartNew(new Action(() => { _Viewer.Refresh(Convert.ToBoolean(Param)); }));
            else
                Task.Factory.StartNew(new Action(() => { _Viewer.Refresh(); }));
        }
        protected void NextEventCommand()
        {
            Task.Factory.StartNew(new Action(() => { _Viewer.SetPlayMode(ElleviaViewerPlayMode.pmNextEvent); }));
            // After event navigation the bound PlayMode reports Play, after a step Stop, while the
            // native player was given the navigation mode directly.
            PlayMode = ElleviaViewerPlayMode.pmPlayForward;
        }
        protected void PrevEventCommand()
        {
            Task.Factory.StartNew(new Action(() => { _Viewer.SetPlayMode(ElleviaViewerPlayMode.pmPrevEvent); }));
            PlayMode = ElleviaViewerPlayMode.pmPlayForward;
        }
        /// <summary>
        /// Setting PlayMode to pmStop also makes OnPlayModeChanged send pmStop to the native player
        /// on its own task, but only if PlayMode was not already pmStop.
        /// </summary>
        protected void StepForwardCommand()
        {
            Task.Factory.StartNew(new Action(() => { _Viewer.SetPlayMode(ElleviaViewerPlayMode.pmStepForward); }));
            PlayMode = ElleviaViewerPlayMode.pmStop;
        }
        protected void StepBackwardCommand()
        {
            Task.Factory.StartNew(new Action(() => { _Viewer.SetPlayMode(ElleviaViewerPlayMode.pmStepBackward); }));
            PlayMode = ElleviaViewerPlayMode.pmStop;
        }
        /// <summary>
        /// Raises CanExecuteChanged for each entry in Commands; the generic and non-generic
        /// RelayCommand are distinct types, so each needs its own cast.
        /// </summary>
        protected void EnableCommands()
        {
            foreach (ICommand command in Commands)
            {
                if (command is RelayCommand)
                    (command as RelayCommand).ChangeCanExecute();
                else if (command is RelayCommand<DatabaseLoopbackParameter>)
                    (command as RelayCommand<DatabaseLoopbackParameter>).ChangeCanExecute();
            }
        }
        /// <summary>
        /// Creates a plain "static" child of the WPF parent, sized from Width and Height, to serve
        /// as the native player's drawing surface.
        /// </summary>
        protected override HandleRef BuildWindowCore(HandleRef HwndParent)
        {
            IntPtr hwndHost = CreateWindowEx(
                0,
                "static",
                "",
                WS_CHILD | WS_VISIBLE,
                0,
                0,
                (int)this.Width,
                (int)this.Height,
                HwndParent.Handle,
                (IntPtr)HOST_ID,
                IntPtr.Zero,
                0);
            // Null in design mode; EnableCommands runs again here because _Viewer has only now
            // been assigned.
            _Viewer = CreateViewer(hwndHost);
            EnableCommands();
            if (_InitializationTask != null)
            {
                // Setting pmPlayForward before pmPlayLive guarantees that the second assignment is
                // a change, so OnPlayModeChanged sends live mode even when PlayMode already held
                // pmPlayLive.
                _InitializationTask.ContinueWith((t) =>
                {
                    Application.Current.Dispatcher.Invoke(() =>
                        {
                            PlayMode = ElleviaViewerPlayMode.pmPlayForward;
                            PlayMode = ElleviaViewerPlayMode.pmPlayLive;
                        });
                });
                _InitializationTask.Start();
                // Cleared so the task is never started twice; Task.Start on a started task throws
                // InvalidOperationException.
                _InitializationTask = null;
            }
            return new HandleRef(this, hwndHost);
        }
        protected ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaViewer CreateViewer(IntPtr Handle)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return null;
            ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaViewer Viewer = new ALVEZO.Ellevia.Wrapper.MediaPlayer.ElleviaViewer(Handle, true);
            // The callbacks are registered before the initial parameters are applied.
            // EnableCommands runs here, but StdCommandCanExecute still sees a null _Viewer until
            // the return value has been assigned, so BuildWindowCore runs it once more.
            Viewer.SetCustomDrawCallBack(this.DrawCallback);
            Viewer.SetNewDataCallBack(this.NewDataCallback, ElleviaMediaMask.mmVideo);
            // Registered only when a callback pointer was supplied before the window was built.
            if (DecompressorCallback != IntPtr.Zero)
                Viewer.RegisterDecompressorCallback(0, DecompressorCallback);
            // Read-modify-write, so that every text setting other than InsertPicInfo keeps the
            // native player's current value.
            ElleviaViewTextParams TextParameters;
            Viewer.GetTextParams(out TextParameters);
            TextParameters.InsertPicInfo = this.InsertPicInfo;
            Viewer.SetTextParams(TextParameters);
            // The same read-modify-write pattern, changing only the two speed values.
            ElleviaPlayerParams PlayParam;
            Viewer.GetPlayParams(out PlayParam);
            PlayParam.PlaySpeedFactor = PlaySpeedFactor;
            PlayParam.PlaySpeedDelay = PlaySpeedDelay;
            Viewer.SetPlayParams(PlayParam);
            EnableCommands();
            return Viewer;
        }
        /// <summary>
        /// Each handled message is also re-raised as a WPF routed event from this element; all
        /// messages except WM_NCHITTEST then reach the base procedure with handled unchanged.
        /// </summary>
        protected override System.IntPtr WndProc(System.IntPtr hwnd, int msg, System.IntPtr wParam, System.IntPtr lParam, ref bool handled)
        {
            switch (msg)
            {
                // Hit tests are answered here with HTCAPTION and never reach the base procedure.
                case WM_NCHITTEST:
                    handled = true;
                    return new System.IntPtr(HTCAPTION);
                case WM_LBUTTONDOWN:
                    RaiseMouseButtonEvent(System.Windows.Controls.Control.MouseDownEvent, System.Windows.Input.MouseButton.Left);
                    break;
                case WM_LBUTTONUP:
                    RaiseMouseButtonEvent(System.Windows.Controls.Control.MouseUpEvent, System.Windows.Input.MouseButton.Left);
                    break;
                case WM_RBUTTONDOWN:
                    RaiseMouseButtonEvent(System.Windows.Controls.Control.MouseDownEvent, System.Windows.Input.MouseButton.Right);
                    // The right button opens the context menu on button down, not on release.
                    ShowContextMenu();
                    break;
                case WM_RBUTTONUP:
                    RaiseMouseButtonEvent(System.Windows.Controls.Control.MouseUpEvent, System.Windows.Input.MouseButton.Right);
                    break;
                case WM_MOUSEMOVE:
                    if (UIElement.MouseMoveEvent != null)
                    {
                        this.RaiseEvent(new MouseEventArgs(Mouse.PrimaryDevice, Environment.TickCount)
                        {
                            RoutedEvent = UIElement.MouseMoveEvent,
                            Source = this
                        });
                    }
                    // A TME_LEAVE request ends once WM_MOUSELEAVE is posted, so it is renewed on
                    // every move to keep leave notifications coming.
                    TRACKMOUSEEVENT trackmouseeventArgs = new TRACKMOUSEEVENT(TMEFlags.TME_LEAVE, hwnd, 100);
                    TrackMouseEvent(ref trackmouseeventArgs);
                    break;
                case WM_MOUSELEAVE:
                    if (UIElement.MouseLeaveEvent != null)
                    {
                        this.RaiseEvent(new MouseEventArgs(Mouse.PrimaryDevice, Environment.TickCount)
                        {
                            RoutedEvent = UIElement.MouseLeaveEvent,
                            Source = this
                        });
                    }
                    break;
                case WM_MOUSEWHEEL:
                    if (UIElement.MouseWheelEvent != null)
                    {
                        // The delta is the signed high word of wParam; see GET_WHEEL_DELTA_WPARAM.
                        this.RaiseEvent(new MouseWheelEventArgs(Mouse.PrimaryDevice, Environment.TickCount, GET_WHEEL_DELTA_WPARAM(wParam))
                        {
                            RoutedEvent = UIElement.MouseWheelEvent,
                            Source = this
                        });
                    }
                    break;
                case WM_KEYDOWN:
                    if (UIElement.KeyDownEvent != null)
                    {
                        // wParam holds the Win32 virtual-key code, which KeyInterop maps to a WPF
                        // Key.
                        this.RaiseEvent(new KeyEventArgs(Keyboard.PrimaryDevice, Keyboard.PrimaryDevice.ActiveSource, Environment.TickCount, KeyInterop.KeyFromVirtualKey(wParam.ToInt32()))
                        {
                            RoutedEvent = UIElement.KeyDownEvent,
                            Source = this
                        });
                    }
                    break;
                case WM_SIZE:
                    break;
            }
            return base.WndProc(hwnd, msg, wParam, lParam, ref handled);
        }
        /// <summary>
        /// The arguments carry only the primary mouse device, a tick-count timestamp and the
        /// button.
        /// </summary>
        protected void RaiseMouseButtonEvent(RoutedEvent Event, MouseButton Button)
        {
            if (Event != null)
            {
                this.RaiseEvent(new MouseButtonEventArgs(Mouse.PrimaryDevice, Environment.TickCount, Button)
                {
                    RoutedEvent = Event,
                    Source = this
                });
            }
        }
        /// <summary>
        /// Destroys only the static host window created in BuildWindowCore.
        /// </summary>
        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            DestroyWindow(hwnd.Handle);
        }
        protected override void Dispose(bool disposing)
        {
            // The descriptor holds the viewer until its value-changed handler is removed.
            DependencyPropertyDescriptor.FromProperty(Viewer.ContextMenuProperty, typeof(Viewer)).RemoveValueChanged(this, _ContextMenuChanged);
            base.Dispose(disposing);
        }
        /// <summary>
        /// When a debugger is attached, each key-down pauses execution before the base handling
        /// runs.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (System.Diagnostics.Debugger.IsAttached)
                System.Diagnostics.Debugger.Break();
            base.OnKeyDown(e);
        }
        #endregion Overrides

        #region Viewer Methods
        protected void ShowContextMenu()
        {
            if (ContextMenu != null)
                ContextMenu.IsOpen = true;
        }
        /// <summary>
        /// Opens a specific media channel for a specific play mode.
        /// </summary>
        /// <param name="MediaChannel"></param>
        /// <param name="PlayMode"></param>
        protected void OpenMediaChannel(ElleviaMediaChannelData MediaChannel, ElleviaViewerPlayMode PlayMode)
        {
            // A null channel does nothing; otherwise the channel is opened by its ChannelID.
            if (MediaChannel != null)
                OpenMediaChannel(MediaChannel.ChannelID, PlayMode);
        }
        /// <summary>
        /// Opens a specific media channel for a specific play mode.
        /// </summary>
        /// <param name="MediaChannelID"></param>
        /// <param name="PlayMode"></param>
        protected void OpenMediaChannel(long MediaChannelID, ElleviaViewerPlayMode PlayMode)
        {
            // Without a Connection nothing is queued, and any earlier pending task stays as it is.
            if (Connection != null)
            {
                // Dependency properties can be read only on the dispatcher thread, so the
                // connection is captured here rather than read inside the task.
                ElleviaServerBase _Connection = Connection;
                // The medium type is mtServer when the connection is an ElleviaServer, otherwise
                // mtRemoteServer.
                Task InitTask = new Task(() => { _Viewer.ConnectDB(new ElleviaViewerConnectData() { ElleviaServer = _Connection, MediaChID = MediaChannelID, MediaType = _Connection is ElleviaServer ? ElleviaMediumType.mtServer : ElleviaMediumType.mtRemoteServer }, PlayMode); });
                // With a player present the connect starts at once and drops any pending task.
                // Otherwise it replaces the pending task, so only the last channel requested
                // before the window exists gets opened.
                if (_Viewer != null)
                {
                    _InitializationTask = null;
                    InitTask.Start();
                }
                else
                    _InitializationTask = InitTask;
            }
        }
        /// <summary>
        /// Clear any active filters.
        /// </summary>
        protected void ClearFilter(ElleviaViewerPlayMode PlayMode = ElleviaViewerPlayMode.pmGotoStart)
        {
            // Before the window exists this does nothing.
            if (_Viewer != null)
            {
                ElleviaServerBase _Connection = Connection;
                // Both values are read here on the dispatcher thread, because the task below
                // cannot read dependency properties.
                Int64 _MediaChID = MediaChannel != null ? MediaChannel.ChannelID : MediaChannelID;
                // Reconnects to the same channel with PlayLoop off, using the given play mode.
                Task.Factory.StartNew(new Action(() => { _Viewer.ConnectDB(new ElleviaViewerConnectData() { PlayLoop = false, ElleviaServer = _Connection, MediaChID = _MediaChID }, PlayMode, ""); }));
            }
        }
        /// <summary>
        /// Start zooming in on the produced media
        /// </summary>
        /// <param name="zoomRect"></param>
        /// <param name="enable"></param>
        public void Zoom(Rectangle zoomRect, bool enable)
        {
            // _Viewer is checked when the task runs, so a zoom requested before the window exists
            // is dropped.
            Task.Factory.StartNew(new Action(() => { _Viewer?.Zoom(zoomRect, enable); }));
        }
        #endregion Viewer Methods

        #region Private events
        /// <summary>
        /// Occurs each time the viewer custom draw method are being called, used to draw
        /// custom elements into the media picture.
        /// </summary>
        /// <param name="e"></param>
        protected void DrawCallback(CustomDrawCallbackEventArgs e)
        {
            // The native player calls this while drawing a picture, possibly off the UI thread.
            // The work runs through the synchronous Dispatcher.Invoke, so the native side waits
            // until every handler has drawn and DoUpdateBackbuffer is final.
            try
            {
                CustomDrawCallbackDelegate action = (E) =>
                {
                    // Update current information
                    CurrentResolution = new SizeF(E.SrcRect.Width, E.SrcRect.Height);
                    // e and E are the same object, because the action is always called with e.
                    CurrentPicTime = e.PicData.GLibPicTime.DateTime;
                    CurrentEventID = e.PicData.EventID;

                    // Raise routed event before other callbacks
                    CustomDrawEventArgs EventArgs = new CustomDrawEventArgs() { RoutedEvent = Viewer.CustomDrawEvent, Arguments = E, Source = this };
                    this.RaiseEvent(EventArgs);

                    // Raise custom drawer event
                    CustomDrawer?.Draw(E);

                    // Play the draw source metafile into the picture
                    if (DrawSource != null)
                        E.ViewerDC.EnumerateMetafile(DrawSource, new System.Drawing.Point(0, 0), (Data1, Data2, Data3, Data4, Data5) =>
                        {
                            byte[] data = null;
                            if (Data4 != IntPtr.Zero)
                            {
                                data = new byte[Data3];
                                Marshal.Copy(Data4, data, 0, Data3);
                            }
                            DrawSource.PlayRecord(Data1, Data2, Data3, data);
                            return true;
                        });

                    // Enable update of back-buffer if any custom draw requests are made
                    E.DoUpdateBackbuffer |= DrawSource != null || EventArgs.Arguments.DoUpdateBackbuffer;
                };
                if (!Dispatcher.CheckAccess())
                    Dispatcher.Invoke(action, e);
                else
                    action(e);
            }
            catch (Exception)
            {
                // Exceptions are not passed back to the native caller; Debugger.Break is called
                // instead.
                System.Diagnostics.Debugger.Break();
            }
        }
        /// <summary>
        /// Occurs each time a new data are being acquired by user calls from the decompressor.
        /// </summary>
        /// <param name="Arguments"></param>
        protected void NewDataCallback(NewDataCallbackEventArgs Arguments)
        {
            // Forwarded only when MediaDesc is present and the call arrives off the UI thread;
            // BeginInvoke does not make the native thread wait for delivery.
            if (Arguments.MediaDesc != null && !Dispatcher.CheckAccess())
                Dispatcher.BeginInvoke(new NewDataCallbackDelegate((E) =>
                {
                    if (NewData != null)
                        NewData.NewData(Arguments.MediaDesc);
                }), Arguments);
        }
        #endregion Private events

        #region Private methods
        internal static ushort HIWORD(IntPtr dwValue)
        {
            // Keeps the high word. For example, 0x00780000 gives 0x0078.
            return (ushort)(((long)dwValue >> 16) & 0xffff);
        }
        /// <summary>
        /// Casting to short restores the sign. One notch up is 120 (0x0078); one notch down gives
        /// high word 0xFF88, which becomes -120.
        /// </summary>
        internal static int GET_WHEEL_DELTA_WPARAM(IntPtr wParam)
        {
            return (short)HIWORD(wParam);
        }
        #endregion Private methods

        #region Event Handlers
        static void OnElleviaServerChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            if (s is Viewer)
            {
                (s as Viewer).Connection = e.NewValue as ElleviaServerBase;
                // Uses the ID from MediaChannel when one is set, otherwise MediaChannelID; with a
                // null new connection, OpenMediaChannel does nothing.
                if ((s as Viewer).MediaChannel != null || (s as Viewer).MediaChannelID != 0)
                    (s as Viewer).OpenMediaChannel((s as Viewer).MediaChannel?.ChannelID ?? (s as Viewer).MediaChannelID, (s as Viewer).PlayMode);
                (s as Viewer).EnableCommands();
            }
        }
        /// <summary>
        /// Assigning the same ChannelID again does not fire OnMediaChannelIDChanged, so switching
        /// to another channel object with the same ID does not reopen.
        /// </summary>
        static void OnMediaChannelChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            // Cleared, MediaChannelID keeps its value; the readers fall back to it when MediaChannel is null.
            if (s is Viewer && e.NewValue != null)
                (s as Viewer).MediaChannelID = (e.NewValue as ElleviaMediaChannelData).ChannelID;
        }
        /// <summary>
        /// Every actual change, including one back to 0, calls OpenMediaChannel with the current
        /// PlayMode.
        /// </summary>
        static void OnMediaChannelIDChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            if (s is Viewer)
                (s as Viewer).OpenMediaChannel((long)e.NewValue, (s as Viewer).PlayMode);
        }
        static void OnPlayModeChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            // Ignored while _Viewer is null, for example before BuildWindowCore.
            if (s is Viewer && (s as Viewer)._Viewer != null)
            {
                Viewer Viewer = s as Viewer;
                ElleviaViewerPlayMode NewPlayMode = (ElleviaViewerPlayMode)e.NewValue;
                // pmGotoStart first reconnects without a query through ClearFilter, then sends the
                // mode; the two tasks run independently.
                if (NewPlayMode == ElleviaViewerPlayMode.pmGotoStart)
                    Viewer.ClearFilter(ElleviaViewerPlayMode.pmGotoStart);
                Task.Factory.StartNew(new Action(() => { Viewer._Viewer.SetPlayMode(NewPlayMode); }));
                // Event navigation can move to another event, so PlayEventInLoop is re-evaluated.
                if (Viewer.PlayEventInLoop != null)
                    switch (NewPlayMode)
                    {
                        case ElleviaViewerPlayMode.pmPrevEvent:
                        case ElleviaViewerPlayMode.pmNextEvent:
                            Viewer.PlayEventInLoop.ChangeCanExecute();
                            break;
                    }
            }
        }
        /// <summary>
        /// Refresh(false) runs synchronously so the new metafile is drawn over the current picture.
        /// </summary>
        static void OnDrawSourceChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            if (s is Viewer && (s as Viewer)._Viewer != null)
            {
                (s as Viewer).DrawSource = e.NewValue as Metafile;
                (s as Viewer)._Viewer.Refresh(false);
            }
        }
        static void OnInsertPicInfoChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            if (s is Viewer && (s as Viewer)._Viewer != null)
            {
                // Runs on a separate task and reads the current text parameters first, so the
                // other text settings are kept.
                Action action = new Action(() =>
                   {
                       ElleviaViewTextParams TextParameters;
                       (s as Viewer)._Viewer.GetTextParams(out TextParameters);
                       TextParameters.InsertPicInfo = Convert.ToBoolean(e.NewValue);
                       (s as Viewer)._Viewer.SetTextParams(TextParameters);
                   });
                Task.Factory.StartNew(action);
            }
        }
        static void OnPlaySpeedFactorChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            if (s is Viewer && (s as Viewer)._Viewer != null)
            {
                // Read-modify-write on a separate task, so PlaySpeedDelay and the other player
                // settings are kept.
                Action action = new Action(() =>
                  {
                      ElleviaPlayerParams PlayParam;
                      (s as Viewer)._Viewer.GetPlayParams(out PlayParam);
                      PlayParam.PlaySpeedFactor = Convert.ToInt32(e.NewValue);
                      (s as Viewer)._Viewer.SetPlayParams(PlayParam);
                  });
                Task.Factory.StartNew(action);
            }
        }
        static void OnPlaySpeedDelayChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            if (s is Viewer && (s as Viewer)._Viewer != null)
            {
                // The same pattern as OnPlaySpeedFactorChanged, changing only PlaySpeedDelay.
                Action action = new Action(() =>
                {
                    ElleviaPlayerParams PlayParam;
                    (s as Viewer)._Viewer.GetPlayParams(out PlayParam);
                    PlayParam.PlaySpeedDelay = Convert.ToInt32(e.NewValue);
                    (s as Viewer)._Viewer.SetPlayParams(PlayParam);
                });
                Task.Factory.StartNew(action);
            }
        }
        static void OnCurrentEventIDChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            if (s is Viewer && (s as Viewer).PlayEventInLoop != null)
                (s as Viewer).PlayEventInLoop.ChangeCanExecute();
        }
        static void OnDecompressColoredChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            if (s is Viewer && (s as Viewer)._Viewer != null)
            {
                Action action = new Action(() =>
                    {
                        ElleviaPicAdjustParams PicAdjParams;
                        (s as Viewer)._Viewer.GetPicAdjustParams(out PicAdjParams);
                        // Colored decoding is expressed as the inverse flag: true here sets
                        // DecompressGray to false.
                        PicAdjParams.DecompressGray = !Convert.ToBoolean(e.NewValue);
                        (s as Viewer)._Viewer.SetPicAdjustParams(PicAdjParams);
                    });
                Task.Factory.StartNew(action);
            }
        }
        static void OnCustomDrawerChanged(DependencyObject s, DependencyPropertyChangedEventArgs e)
        {
            // Each newly assigned drawer gets a handler that redraws the current picture whenever
            // it reports new content; before _Viewer exists the handler does nothing.
            if (e.NewValue != null)
                (e.NewValue as ICustomDrawer).ChangeDrawContent += (Object Sender, EventArgs EventArguments) =>
                {
                    (s as Viewer)._Viewer?.Refresh(false);
                };
        }
        #endregion Event Handlers
    }
}
