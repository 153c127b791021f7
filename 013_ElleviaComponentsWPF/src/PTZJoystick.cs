/*
 * Turns pointer drags on a round template canvas into pan and tilt commands for a PTZ camera,
 * raised through the ExecutePTZCommand event. On Loaded the control measures the container and
 * thumb. Mouse down, move and up then send each pointer position through RunJoystick, which calls
 * PositionChanged to work out direction and speed per axis, places the thumb inside the circle and
 * confines the screen cursor to the container through a nested wrapper around the Win32 ClipCursor
 * call. Release recenters the thumb and raises PanStop and TiltStop, while per-axis timestamps
 * throttle repeated move commands.
 */
using System;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Ellevia.Components.WPF
{
    [TemplatePart(Name = "PART_PTZJoystick_Viewbox", Type = typeof(Viewbox))]
    [TemplatePart(Name = "PART_PTZJoystick_JoystickContainer", Type = typeof(Canvas))]
    [TemplatePart(Name = "PART_PTZJoystick_Joystick", Type = typeof(Thumb))]
    public class PTZJoystick : Control
    {
        /// <summary>
        /// Owns the cursor clip; its enabled flag starts true, matching the default of ClipCursor,
        /// and only that property's callback toggles it.
        /// </summary>
        private ClipCursorHelper _clipHelper = new ClipCursorHelper();
        private Viewbox _viewbox;
        private Canvas _joystickContainer;
        private Thumb _joystick;
        /// <summary>
        /// Largest distance the thumb's centre may move from the container centre: container radius
        /// minus thumb radius, e.g. 100 - 20 = 80 for a 200-wide container and a 40-wide thumb.
        /// </summary>
        private double _radius;
        private double _joystickContainerRadius;
        /// <summary>
        /// Container centre in container coordinates; both Point fields stay at (0,0) until
        /// InitSize runs.
        /// </summary>
        private Point _pJoystickContainerRadius;
        /// <summary>
        /// Offset from the thumb's centre to its top-left corner, subtracted before
        /// Canvas.SetLeft/SetTop so the thumb is centred on the target point.
        /// </summary>
        private Point _pJoystickRadius;
        /// <summary>
        /// True between a mouse down and the matching release or loss of capture; move events are
        /// ignored while it is false.
        /// </summary>
        private bool _mouseDown = false;
        /// <summary>
        /// Time of the last pan command; a new one is computed only after more than _changeStep
        /// milliseconds. It starts at DateTime.MinValue, so the first update always passes.
        /// </summary>
        private DateTime _lastXPosChanged;
        private DateTime _lastYPosChanged;
        private string _controlName = "PTZJoystick";
        /// <summary>
        /// The width is taken as the diameter, so the container is treated as a circle as wide as
        /// it is; ActualWidth is 0 before layout.
        /// </summary>
        private double _joystickContainerDiameter
        {
            get
            {
                return _joystickContainer.ActualWidth;
            }
        }
        private double _viewboxDiameter
        {
            get
            {
                return _viewbox.ActualWidth;
            }
        }
        /// <summary>
        /// Throttle interval in milliseconds, applied to pan and tilt separately.
        /// </summary>
        private int _changeStep = 75;

        public bool ClipCursor
        {
            get { return (bool)GetValue(ClipCursorProperty); }
            set { SetValue(ClipCursorProperty, value); }
        }
        /// <summary>
        /// Turning this off disables the helper and releases any active clip at once; turning it on
        /// only re-enables the helper, so the next RunJoystick call applies the clip again. While
        /// it is off, PositionChanged also clamps positions to the container square.
        /// </summary>
        public static readonly DependencyProperty ClipCursorProperty =
        DependencyProperty.Register("ClipCursor", typeof(bool), typeof(PTZJoystick), new FrameworkPropertyMetadata(true,
            new PropertyChangedCallback((s, e) =>
            {
                var sender = s as PTZJoystick;
                if (sender != null)
                {
                    var newValue = (bool)e.NewValue;
                    if (!newValue)
                    {
                        sender._clipHelper.Disable();
                    }
                    else
                    {
                        sender._clipHelper.Enable();
                    }
                }
            }))
        );

        public bool CaptureMouse
        {
            get { return (bool)GetValue(CaptureMouseProperty); }
            set { SetValue(CaptureMouseProperty, value); }
        }
        /// <summary>
        /// Setting this to false while the container holds capture releases it; WPF then raises
        /// LostMouseCapture, which ends an active drag exactly as a mouse up would.
        /// </summary>
        public static readonly DependencyProperty CaptureMouseProperty =
            DependencyProperty.Register("CaptureMouse", typeof(bool), typeof(PTZJoystick), new FrameworkPropertyMetadata(true,
            new PropertyChangedCallback((s, e) =>
            {
                var sender = s as PTZJoystick;
                if (sender != null)
                {
                    var newValue = (bool)e.NewValue;
                    if (!newValue && sender._joystickContainer != null)
                    {
                        sender._joystickContainer.ReleaseMouseCapture();
                    }
                }
            })));

        public bool ZoomEnabled
        {
            get { return (bool)GetValue(ZoomEnabledProperty); }
            set { SetValue(ZoomEnabledProperty, value); }
        }
        public static readonly DependencyProperty ZoomEnabledProperty =
            DependencyProperty.Register("ZoomEnabled", typeof(bool), typeof(PTZJoystick), new FrameworkPropertyMetadata(true,
            new PropertyChangedCallback((s, e) =>
            {
                var sender = s as PTZJoystick;
                if (sender != null)
                {
                    var newValue = (bool)e.NewValue;
                }
            })));

        // Using a DependencyProperty as the backing store for MaxSpeed.  This enables animation, styling, binding, etc...
        public int MaxSpeed
        {
            get { return (int)GetValue(MaxSpeedProperty); }
            set { SetValue(MaxSpeedProperty, value); }
        }
        /// <summary>
        /// Speed at full deflection; PositionChanged scales it by how far the pointer is from
        /// centre to edge, as a percentage.
        /// </summary>
        public static readonly DependencyProperty MaxSpeedProperty =
            DependencyProperty.Register("MaxSpeed", typeof(int), typeof(PTZJoystick), new PropertyMetadata(255));

        /// <summary>
        /// Payload of ExecutePTZCommand. Speed is null for the stop commands raised on release and
        /// set for pan and tilt moves.
        /// </summary>
        public class PTZCommandEventArgs : EventArgs
        {
            public PTZCommand Command;
            public int? Speed;

            public PTZCommandEventArgs(PTZCommand Command)
            {
                this.Command = Command;
                this.Speed = null;
            }

            public PTZCommandEventArgs(PTZCommand Command, int Speed)
            {
                this.Command = Command;
                this.Speed = Speed;
            }
          
            /// <summary>
            /// Returns a composite format template, not a finished string. With Full the last
            /// placeholder is the camera number; without it only the speed placeholder remains.
            /// Stop commands carry no speed slot, and unknown values give an empty string.
            /// </summary>
            private string CommandAsActionString(bool Full = true)
            {
                switch (Command)
                {
                    case PTZCommand.PanLeft:
                        if (Full)
                        {
                            return "PanLeft (Speed: {0}, Camera: {1})";
                        }
                        else
                        {
                            return "PanLeft (Speed: {0})";
                        }
                    case PTZCommand.PanRight:
                        if (Full)
                        {
                            return "PanRight (Speed: {0}, Camera: {1})";
                        }
                        else
                        {
                            return "PanRight (Speed: {0})";
                        }
                    case PTZCommand.PanStop:
                        if (Full)
                        {
                            return "PanStop (Camera: {0})";
                        }
                        else
                        {
                            return "PanStop ()";
                        }
                    case PTZCommand.TiltUp:
                        if (Full)
                        {
                            return "TiltUp (Speed: {0}, Camera: {1})";
                        }
                        else
                        {
                            return "TiltUp (Speed: {0})";
                        }
                    case PTZCommand.TiltDown:
                        if (Full)
                        {
                            return "TiltDown (Speed: {0}, Camera: {1})";
                        }
                        else
                        {
                            return "TiltDown (Speed: {0})";
                        }
                    case PTZCommand.TiltStop:
                        if (Full)
                        {
                            return "TiltStop (Camera: {0})";
                        }
                        else
                        {
                            return "TiltStop ()";
                        }
                    case PTZCommand.ZoomIn:
                        if (Full)
                        {
                            return "ZoomIn (Speed: {0}, Camera: {1})";
                        }
                        else
                        {
                            return "ZoomIn (Speed: {0})";
                        }
                    case PTZCommand.ZoomOut:
                        if (Full)
                        {
                            return "ZoomOut (Speed: {0}, Camera: {1})";
                        }
                        else
                        {
                            return "ZoomOut (Speed: {0})";
                        }
                    case PTZCommand.ZoomStop:
                        if (Full)
                        {
                            return "ZoomStop (Camera: {0})";
                        }
                        else
                        {
                            return "ZoomStop ()";
                        }
                    default:
                        return string.Empty;
                }
              }
              /// <summary>
              /// With no speed the template comes back unformatted, e.g. "PanStop ()"; with speed
              /// 127 a PanLeft gives "PanLeft (Speed: 127)".
              /// </summary>
              public string AsActionString()
              {
                  var RetVal = CommandAsActionString(false);
                  if (Speed == null)
                  {
                      return RetVal;
                  }
                  else
                  {
                      return string.Format(RetVal, Speed.Value);
                  }
              }

              /// <summary>
              /// Fills the camera placeholder from GlobalNumber: a stop for camera 3 gives "PanStop
              /// (Camera: 3)", and a PanLeft at speed 127 gives "PanLeft (Speed: 127, Camera: 3)".
              /// </summary>
              public string AsActionString(int GlobalNumber)
              {
                  var RetVal = CommandAsActionString(true);
                  if (Speed == null)
                  {
                      return string.Format(RetVal, GlobalNumber);
                  }
                  else
                  {
                      return string.Format(RetVal, Speed.Value, GlobalNumber);
                  }
              }
        }
        public enum PTZCommand
        {
            PanLeft,
            PanRight,
            PanStop,
            TiltUp,
            TiltDown,
            TiltStop,
            ZoomIn,
            ZoomOut,
            ZoomStop
        }

        /// <summary>
        /// Raised with at most one pan and one tilt command per position update, and with PanStop
        /// then TiltStop on release.
        /// </summary>
        public event EventHandler<PTZCommandEventArgs> ExecutePTZCommand;

        /// <summary>
        /// Points the default style key at this type so the theme's template for PTZJoystick, with
        /// its named parts, is applied.
        /// </summary>
        static PTZJoystick()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PTZJoystick), new FrameworkPropertyMetadata(typeof(PTZJoystick)));
        }

        /// <summary>
        /// Looks up the three named parts and wires the container's mouse events. If the container
        /// part is missing, the first subscription throws; the exception is traced and the control
        /// gets no mouse handling.
        /// </summary>
        public override void OnApplyTemplate()
        {
            try
            {
                base.OnApplyTemplate();
                _viewbox = Template.FindName("PART_PTZJoystick_Viewbox", this) as Viewbox;
                _joystickContainer = Template.FindName("PART_PTZJoystick_JoystickContainer", this) as Canvas;
                _joystick = Template.FindName("PART_PTZJoystick_Joystick", this) as Thumb;
                _joystickContainer.MouseDown += JoystickContainer_MouseDown;
                _joystickContainer.MouseUp += JoystickContainer_MouseUp;
                _joystickContainer.MouseMove += JoystickContainer_MouseMove;
                _joystickContainer.LostMouseCapture += JoystickContainer_LostMouseCapture;
                // Sizes are read on Loaded rather than here because ActualWidth is only valid once
                // layout has run.
                this.Loaded += PTZJoystick_Loaded;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("EXCEPTION: " + ex.Message + " - FUNCTION: " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + "()", _controlName);
            }
        }

        private void PTZJoystick_Loaded(object sender, RoutedEventArgs e)
        {
            InitSize();
        }

        /// <summary>
        /// Derives all radius fields from measured widths and clears the drag flag. It must run
        /// before any drag, since every geometric check compares against these values.
        /// </summary>
        private void InitSize()
        {
            try
            {
                _joystickContainerRadius = (_joystickContainerDiameter / 2);
                var joystickRadius = (_joystick.ActualWidth / 2);
                this._radius = _joystickContainerRadius - joystickRadius;
                _pJoystickContainerRadius = new Point(_joystickContainerRadius, _joystickContainerRadius);
                _pJoystickRadius = new Point(joystickRadius, joystickRadius);
                _mouseDown = false;
            }
            catch (Exception ex)
            {
                Trace.WriteLine("EXCEPTION: " + ex.Message + " - FUNCTION: " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + "()", _controlName);
            }
        }

        /// <summary>
        /// Order matters here. Commands are raised from the raw pointer position first, then the
        /// thumb is placed, then the cursor clip is renewed in screen coordinates so it follows the
        /// container if the window has moved.
        /// </summary>
        private void RunJoystick(Point mousePos)
        {
            try
            {
                PositionChanged(mousePos);
                Point setPos;
                // Inside the circle of radius _radius the thumb centre follows the pointer;
                // outside it the pointer is projected onto that circle, so the thumb stays within
                // the container's rim.
                if (IsInsideJoystickContainer(mousePos))
                {
                    setPos = (Point)Point.Subtract(mousePos, _pJoystickRadius);
                }
                else
                {
                    setPos = GetNearestPointOnCircle(mousePos);
                    setPos = (Point)Point.Subtract(setPos, _pJoystickRadius);

                }

                Canvas.SetLeft(_joystick, setPos.X);
                Canvas.SetTop(_joystick, setPos.Y);


                // PointToScreen converts the container's top-left and bottom-right corners to
                // screen pixels; each edge is then truncated and pulled in by one pixel.
                var joystickContainerOffset = _joystickContainer.PointToScreen(new Point(0, 0));
                var joystickContainerFarCorner = _joystickContainer.PointToScreen(new Point(_joystickContainerDiameter, _joystickContainerDiameter));

                double left, top, right, bottom = 0.0;
                left = (int)joystickContainerOffset.X + 1;
                top = (int)joystickContainerOffset.Y + 1;
                right = (int)joystickContainerFarCorner.X - 1;
                bottom = (int)joystickContainerFarCorner.Y - 1;
              
                // The helper ignores this call while ClipCursor is off.
                _clipHelper.ClipCursor(new Rect(left, top, right, bottom));
            }
            catch (Exception ex)
            {
                Trace.WriteLine("EXCEPTION: " + ex.Message + " - FUNCTION: " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + "()", _controlName);
            }
        }

        /// <summary>
        /// Ends a drag. The flag is cleared before capture is released, so the LostMouseCapture
        /// raised by the release sees no active drag and does not re-enter. The thumb then returns
        /// to centre, where neither axis is off centre and no move command is produced. The clip is
        /// lifted, and explicit stop commands follow.
        /// </summary>
        private void JoystickContainer_MouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                _mouseDown = false;
                if (CaptureMouse)
                {
                    _joystickContainer.ReleaseMouseCapture();
                }

                var mousePos = new Point(_joystickContainerRadius, _joystickContainerRadius);
                PositionChanged(mousePos);
                RunJoystick(mousePos);
                _clipHelper.Stop();

                if (ExecutePTZCommand != null)
                {
                    ExecutePTZCommand(this, new PTZCommandEventArgs(PTZCommand.PanStop));
                    ExecutePTZCommand(this, new PTZCommandEventArgs(PTZCommand.TiltStop));
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("EXCEPTION: " + ex.Message + " - FUNCTION: " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + "()", _controlName);
            }
        }

        /// <summary>
        /// Covers capture lost without a button release, e.g. when CaptureMouse is switched off or
        /// another element takes capture. Null arguments are passed because MouseUp never reads
        /// them.
        /// </summary>
        private void JoystickContainer_LostMouseCapture(object sender, MouseEventArgs e)
        {
            if (_mouseDown)
            {
                JoystickContainer_MouseUp(sender, null);
            }
        }

        /// <summary>
        /// While capture is held, moves outside the container still arrive here, with positions
        /// relative to the container that may be negative or beyond its size.
        /// </summary>
        private void JoystickContainer_MouseMove(object sender, MouseEventArgs e)
        {
            if (_mouseDown)
            {
                var mousePos = e.GetPosition(_joystickContainer);

                RunJoystick(mousePos);
            }
        }

        /// <summary>
        /// Capturing the mouse keeps move and up events flowing to the container after the pointer
        /// leaves it.
        /// </summary>
        private void JoystickContainer_MouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                _mouseDown = true;
                if (CaptureMouse)
                {
                    _joystickContainer.CaptureMouse();
                }

                var mousePos = e.GetPosition(_joystickContainer);
                RunJoystick(mousePos);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("EXCEPTION: " + ex.Message + " - FUNCTION: " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + "()", _controlName);
            }
        }

        /// <summary>
        /// Maps a position to per-axis commands: left of centre pans left, right of centre pans
        /// right, below tilts down and above tilts up. An axis exactly on the centre line produces
        /// nothing. Speed is the share of the radius covered times MaxSpeed, truncated to int.
        /// </summary>
        private void PositionChanged(Point pos)
        {
            // Without a cursor clip the pointer can leave the container, so this local copy of the
            // point is clamped to the container square to keep percentages within 0–100.
            if (!ClipCursor)
            {
                if (pos.X < 0)
                {
                    pos.X = 0;
                }
                if (pos.X > _joystickContainerDiameter)
                {
                    pos.X = _joystickContainerDiameter;
                }
                if (pos.Y < 0)
                {
                    pos.Y = 0;
                }
                if (pos.Y > _joystickContainerDiameter)
                {
                    pos.Y = _joystickContainerDiameter;
                }
            }

            try
            {
                PTZCommand? cmdX = null, cmdY = null;
                int? speedX = null, speedY = null;
               
                // The axis is skipped if its last command was less than _changeStep ms ago; the
                // timestamp is updated only when a command is produced.
                if (DateTime.Now.Subtract(_lastXPosChanged).TotalMilliseconds > _changeStep)
                {
                    if ((pos.X < _joystickContainerRadius))
                    {
                        // Negating both bounds and the position turns the left half into a rising
                        // range. At x = 30 with radius 100, (-30 - -100) / 100 * 100 = 70 percent,
                        // which gives speed 178 for MaxSpeed 255.
                        var procentX = CalcProcentage((_joystickContainerRadius * -1), 0, pos.X * -1);
                        speedX = (int)CalcFromProcentage(MaxSpeed, procentX);
                        cmdX = PTZCommand.PanLeft;
                        _lastXPosChanged = DateTime.Now;
                    }
                    else if (pos.X > _joystickContainerRadius)
                    {
                        // Right half: at x = 150 in a 200-wide container, (150 - 100) / 100 * 100
                        // = 50 percent, so speed is (int)127.5 = 127 for MaxSpeed 255.
                        var procentX = CalcProcentage(_joystickContainerRadius, _joystickContainerDiameter, pos.X);
                        speedX = (int)CalcFromProcentage(MaxSpeed, procentX);
                        cmdX = PTZCommand.PanRight;
                        _lastXPosChanged = DateTime.Now;
                    }
                }

                if (DateTime.Now.Subtract(_lastYPosChanged).TotalMilliseconds > _changeStep)
                {
                    // Canvas Y grows downward, so a position below centre means TiltDown.
                    if (pos.Y > _joystickContainerRadius)
                    {
                        var procentY = CalcProcentage(_joystickContainerRadius, _joystickContainerDiameter, pos.Y);
                        speedY = (int)CalcFromProcentage(MaxSpeed, procentY);
                        cmdY = PTZCommand.TiltDown;
                        _lastYPosChanged = DateTime.Now;
                    }
                    else if (pos.Y < _joystickContainerRadius)
                    {
                        var procentY = CalcProcentage((_joystickContainerRadius * -1), 0, pos.Y * -1);
                        speedY = (int)CalcFromProcentage(MaxSpeed, procentY);
                        cmdY = PTZCommand.TiltUp;
                        _lastYPosChanged = DateTime.Now;
                    }
                }
                // Pan is raised before tilt, and both may fire from the same update.
                if (ExecutePTZCommand != null)
                {
                    if (cmdX.HasValue && speedX.HasValue)
                    {
                        ExecutePTZCommand(this, new PTZCommandEventArgs(cmdX.Value, speedX.Value));
                    }
                    if (cmdY.HasValue && speedY.HasValue)
                    {
                        ExecutePTZCommand(this, new PTZCommandEventArgs(cmdY.Value, speedY.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("EXCEPTION: " + ex.Message + " - FUNCTION: " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + "()", _controlName);
            }

        }

        /// <summary>
        /// Scales the vector from centre to point to length _radius. With centre (100,100), point
        /// (200,100) and _radius 80 the result is (180,100); after subtracting the thumb radius 20,
        /// the thumb's left edge lands at 160 and its right edge at 200.
        /// </summary>
        private Point GetNearestPointOnCircle(Point point)
        {
            var center = _pJoystickContainerRadius;
            var p = Point.Subtract(point, center);
            var l = Math.Sqrt(Math.Pow((p.X), 2) + Math.Pow((p.Y), 2));
            var x = center.X + p.X / l * _radius;
            var y = center.Y + p.Y / l * _radius;

            return new Point(x, y);
        }

        /// <summary>
        /// RunJoystick uses the default smooth test, which checks whether the point lies strictly
        /// within the circle of radius _radius around the centre by comparing squared distances,
        /// with no square root.
        /// </summary>
        private bool IsInsideJoystickContainer(Point point, bool smooth = true)
        {
            if (smooth)
            {
                var a = Math.Pow((point.X - _joystickContainerRadius), 2);
                var b = Math.Pow((point.Y - _joystickContainerRadius), 2);
                var c = Math.Pow(_radius, 2);
                return (a + b) < c;
            }

            var center = _pJoystickContainerRadius;
            var res = new Point(point.X - center.X, point.Y - center.Y);
            return ((res.X * res.X) / _pJoystickContainerRadius.X * _pJoystickContainerRadius.X + (res.Y * res.Y) / _pJoystickContainerRadius.Y * _pJoystickContainerRadius.Y <= 1);
        }

        /// <summary>
        /// Linear position of current between min and max, as a percentage.
        /// </summary>
        private double CalcProcentage(double min, double max, double current)
        {
            return ((current - min) / (max - min) * 100);
        }
        /// <summary>
        /// Inverse scaling: 50 percent of 255 is 127.5, which callers truncate.
        /// </summary>
        private double CalcFromProcentage(double max, double procentage)
        {
            return (((max * procentage) / 100));
        }

        /// <summary>
        /// Wraps the user32 ClipCursor call: passing a rectangle confines the cursor and passing a
        /// null pointer releases it. IsEnabled gates clipping, and Stop releases the clip when
        /// enabled or forced.
        /// </summary>
        private class ClipCursorHelper
        {
            public bool IsEnabled { get; private set; }

            [DllImport("user32.dll", EntryPoint = "ClipCursor")]
            private static extern void ClipCursor(ref System.Drawing.Rectangle rect);
            [DllImport("user32.dll", EntryPoint = "ClipCursor")]
            private static extern void ClipCursor(IntPtr rect);

            internal ClipCursorHelper()
            {
                IsEnabled = true;
            }

            /// <summary>
            /// Converts the WPF Rect into integer System.Drawing.Rectangle fields by truncation
            /// before the native call.
            /// </summary>
            internal void ClipCursor(Rect rect)
            {
                if (IsEnabled)
                {
                    System.Drawing.Rectangle rectu = new System.Drawing.Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height);
                    ClipCursor(ref rectu);
                }
            }

            /// <summary>
            /// IntPtr.Zero hands ClipCursor a null rectangle, which frees the cursor; force lets
            /// Disable release a clip after IsEnabled has been cleared.
            /// </summary>
            internal void Stop(bool force = false)
            {
                if (IsEnabled || force)
                    ClipCursor(IntPtr.Zero);
            }

            /// <summary>
            /// The flag is cleared first, so Stop needs force to release the current clip.
            /// </summary>
            internal void Disable()
            {
                IsEnabled = false;
                Stop(true);
            }

            /// <summary>
            /// Does not clip by itself; clipping resumes on the next ClipCursor call.
            /// </summary>
            internal void Enable()
            {
                IsEnabled = true;
            }
        }
    }
}
