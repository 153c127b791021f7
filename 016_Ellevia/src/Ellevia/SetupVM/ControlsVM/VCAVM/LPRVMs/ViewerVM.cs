/*
 * Backs the live video viewer of the LPR setup and paints overlays onto its frames. Setting
 * MediaChannelID switches the player to live play. Each Draw call supplies a drawing surface and a
 * client rectangle. Draw then paints the minimum and maximum character height markers and the
 * region of interest of the selected media channel. For 5000 ms after ResultsVM last stamped
 * LastUpdatedCurrentDetection, it also paints the detection frame and direction arrow from
 * CurrentDetectionRect and CurrentDetectionAngle. An exception while painting the overlays is
 * caught, and the back buffer flag is set at the end of the call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using PridaTia.Resources;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.LPRVMs
{
    public class ViewerVM : INotifyPropertyChanged, Ellevia.Components.WPF.Viewer.Viewer.ICustomDrawer
    {
        #region Members
        private Visibility _viewerVisibility;
        private long _MediaChannelID;
        private ElleviaViewerPlayMode _playMode;
        private ElleviaServer _connection;
        private double _viewerWidth;
        private double _viewerHeight;
        private double _minCharSizePosX;
        private double _minCharSizePosY;
        #endregion

        #region Constructor
        /// <summary>
        /// The viewer starts hidden; ViewerVisibility must be set elsewhere to show it.
        /// </summary>
        public ViewerVM()
        {
            ViewerVisibility = Visibility.Hidden;
        }

        #endregion

        #region ElleviaVItemViewerProperties

        public Visibility ViewerVisibility
        {
            get { return _viewerVisibility; }
            set
            {
                _viewerVisibility = value;
                OnPropertyChanged("ViewerVisibility");
            }
        }


        /// <summary>
        /// Each assignment, even of the same ID, raises a change and then forces PlayMode to live
        /// play through OnChannelChanged.
        /// </summary>
        public long MediaChannelID
        {
            get { return _MediaChannelID; }
            set
            {
                _MediaChannelID = value;
                OnPropertyChanged("MediaChannelID");
                OnChannelChanged();
            }
        }
        public ElleviaViewerPlayMode PlayMode
        {
            get { return _playMode; }
            set
            {
                _playMode = value;
                OnPropertyChanged("PlayMode");
            }
        }

        public ElleviaServer Connection
        {
            get { return _connection; }
            set
            {
                _connection = value;
                OnPropertyChanged("Connection");
            }
        }

        public double ViewerWidth
        {
            get { return _viewerWidth; }
            set
            {
                // Raises a change only when the size differs. Draw skips all overlays while either
                // size is 0 or less.
                if (ViewerWidth != value)
                {
                    _viewerWidth = value;
                    OnPropertyChanged("ViewerWidth");
                }
            }
        }

        public double ViewerHeight
        {
            get { return _viewerHeight; }
            set
            {
                if (ViewerHeight != value)
                {
                    _viewerHeight = value;
                    OnPropertyChanged("ViewerHeight");
                }
            }
        }
        #endregion

        #region ElleviaBindings
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(
            [System.Runtime.CompilerServices.CallerMemberName]string propertyName = null)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region EventHandler

        /// <summary>
        /// Source: Custom Drawing Sample
        /// Change to MediaChannel : set PlayMode
        /// </summary>
        private void OnChannelChanged()
        {
            PlayMode = ElleviaViewerPlayMode.pmPlayLive;
        }
        #endregion

        #region Custom Drawing

        //Source: Custom Drawing Sample
        //Source: Build Contour Sample
        public List<float> minCharSizeRect = new List<float>();
        /// <summary>
        /// Both lists start empty. Draw uses a list only when it holds exactly four values, reading
        /// index 0 as the marker's X, 1 as its top Y and 3 as its length, all as fractions of the
        /// viewer size; index 2 is not read.
        /// </summary>
        public List<float> maxCharSizeRect = new List<float>();

        #region Properties
        public double MinCharSizePosX
        {
            get { return _minCharSizePosX; }
            set
            {
                _minCharSizePosX = value;
                OnPropertyChanged("MinCharSizePosX");
                #region SetList
                // Writing index 0 needs minCharSizeRect to hold at least one element already,
                // otherwise the List indexer throws ArgumentOutOfRangeException.
                minCharSizeRect[0] = Convert.ToSingle(_minCharSizePosX);
                #endregion
            }
        }
        public double MinCharSizePosY
        {
            get { return _minCharSizePosY; }
            set
            {
                _minCharSizePosY = value;
                OnPropertyChanged("MinCharSizePosY");
                #region SetList
                // Needs at least two elements in minCharSizeRect, for the same reason as index 0
                // above.
                minCharSizeRect[1] = Convert.ToSingle(_minCharSizePosY);
                #endregion
            }
        }
        #endregion
        #endregion

        #region Events
        #region ViewerEvents
        public event EventHandler ChangeDrawContent;
        #endregion
        #region DetectionEvents

        /// <summary>
        /// Sets the Detectionframe over the video(sets the Rect represented in the viewer)
        /// </summary>
        /// <param name="Args"></param>
        public void DrawDetectionRect(CustomDrawCallbackEventArgs Args)
        {
            // CurrentDetectionRect holds fractions of the picture, so scaling by the client size
            // gives pixels; X 0.25 in a client 640 wide becomes 160.
            System.Drawing.Rectangle viewerRect = new System.Drawing.Rectangle();

            viewerRect.X = Convert.ToInt32(CurrentDetectionRect.X * Args.ClientRect.Width);
            viewerRect.Y = Convert.ToInt32(CurrentDetectionRect.Y * Args.ClientRect.Height);
            viewerRect.Width = Convert.ToInt32(CurrentDetectionRect.Width * Args.ClientRect.Width);
            viewerRect.Height = Convert.ToInt32(CurrentDetectionRect.Height * Args.ClientRect.Height);

            System.Drawing.Pen zonePen = new System.Drawing.Pen(System.Drawing.Color.Yellow, 2);
            Args.ViewerDC.DrawRectangle(zonePen, viewerRect);

            DrawDirectionIndicator(Args, CurrentDetectionRect);
        }

        /// <summary>
        /// Sets the Direction indicator for the Detected plate(current detection)
        /// </summary>
        /// <param name="Args"></param>
        /// <param name="CurrentRect"></param>
        public void DrawDirectionIndicator(CustomDrawCallbackEventArgs Args, System.Windows.Rect CurrentRect)
        {
            // ResultsVM stores -1 when a reading carries no direction, and that value skips the
            // arrow.
            if (CurrentDetectionAngle >= 0)
            {
                System.Drawing.Point p1 = new System.Drawing.Point();
                System.Drawing.Point p2 = new System.Drawing.Point();
                System.Drawing.Point p3 = new System.Drawing.Point();
                System.Drawing.Point p4 = new System.Drawing.Point();

                // The arrow starts at the centre of the detection rectangle, in pixels.
                p1.X = Convert.ToInt32((CurrentRect.Left + CurrentRect.Width / 2) * Args.ClientRect.Width);
                p1.Y = Convert.ToInt32((CurrentRect.Top + CurrentRect.Height / 2) * Args.ClientRect.Height);

                // Angles are in degrees, measured clockwise from straight up. X uses the sine and
                // Y subtracts the cosine because screen Y grows downwards. At 90 degrees the 30
                // pixel shaft ends 30 pixels right of the centre.
                double LineAngle = Convert.ToDouble(CurrentDetectionAngle) * Math.PI / 180;
                double sinus = Math.Sin(LineAngle);
                double cosinus = Math.Cos(LineAngle);

                double LineAnglePlus = Convert.ToDouble(CurrentDetectionAngle + 10) * Math.PI / 180;
                double sinusPlus = Math.Sin(LineAnglePlus);
                double cosinusPlus = Math.Cos(LineAnglePlus);

                double LineAngleMinus = Convert.ToDouble(CurrentDetectionAngle - 10) * Math.PI / 180;
                double sinusMinus = Math.Sin(LineAngleMinus);
                double cosinusMinus = Math.Cos(LineAngleMinus);

                p2.X = p1.X + Convert.ToInt32(sinus * 30);
                p2.Y = p1.Y - Convert.ToInt32(cosinus * 30);

                // The two head strokes run from the shaft's tip back to points 20 pixels from the
                // centre, 10 degrees to either side, which forms the arrowhead.
                p3.X = p1.X + Convert.ToInt32(sinusPlus * 20);
                p3.Y = p1.Y - Convert.ToInt32(cosinusPlus * 20);

                p4.X = p1.X + Convert.ToInt32(sinusMinus * 20);
                p4.Y = p1.Y - Convert.ToInt32(cosinusMinus * 20);

                System.Drawing.Pen drawPen = new System.Drawing.Pen(System.Drawing.Color.YellowGreen, 2);
                Args.ViewerDC.DrawLine(drawPen, p1, p2);
                Args.ViewerDC.DrawLine(drawPen, p2, p3);
                Args.ViewerDC.DrawLine(drawPen, p2, p4);
            }
        }


        /// <summary>
        /// Stays at DateTime.MinValue until ResultsVM first stamps it, so CurrentDetectionValid
        /// returns false before any detection.
        /// </summary>
        public System.DateTime LastUpdatedCurrentDetection { get; set; }

        /// <summary>
        /// Fractions of the picture, written by ResultsVM from the plate zone.
        /// </summary>
        public System.Windows.Rect CurrentDetectionRect { get; set; }

        public int CurrentDetectionAngle { get; set; }

        /// <summary>
        /// Milliseconds a detection stays drawn after its stamp.
        /// </summary>
        private const int CurrentDetectionMaxAge = 5000;

        public bool CurrentDetectionValid()
        {
            bool isValid = false;
            // Age is measured against the local clock at each draw; a stamp 4999 ms old is valid,
            // and one 5000 ms old is not.
            TimeSpan age = DateTime.Now.Subtract(LastUpdatedCurrentDetection);
            if (age.TotalMilliseconds < CurrentDetectionMaxAge)
            {
                isValid = true;
            }
            return isValid;
        }
        #endregion

        #region DrawingEvents

        /// <summary>
        /// Method for DrawingEvents
        /// </summary>
        /// <param name="Args"></param>
        public void Draw(CustomDrawCallbackEventArgs Args)
        {
            System.Drawing.Pen drawPen = new System.Drawing.Pen(System.Drawing.Brushes.Orange);
            drawPen.Width = 2;
            // The client rectangle of this call is kept in SourceRect; width and height below are
            // its size.
            SourceRect = Args.ClientRect;

            double width = Convert.ToDouble(SourceRect.Width);
            double height = Convert.ToDouble(SourceRect.Height);

            if (ViewerWidth > 0 && ViewerHeight > 0)
            {
                try
                {
                    #region MinCharSizeLine
                    if (minCharSizeRect.Count == 4)
                    {

                        // Multiplying by width and then by ViewerWidth / width cancels to the
                        // fraction times ViewerWidth. The marker therefore follows ViewerWidth and
                        // ViewerHeight, not the client size; 0.5 with ViewerWidth 800 gives x 400.
                        float x1 = minCharSizeRect[0] * Convert.ToSingle(width) * (Convert.ToSingle(ViewerWidth / width));
                        float y1 = minCharSizeRect[1] * Convert.ToSingle(height) * (Convert.ToSingle(ViewerHeight / height));
                        float y2 = minCharSizeRect[3] * Convert.ToSingle(height) * (Convert.ToSingle(ViewerHeight / height));

                        drawPen.Brush = Brushes.Yellow;
                        // The marker is a vertical line from y1 down by the length from index 3,
                        // with its caption drawn at the top.
                        Args.ViewerDC.DrawLine(drawPen, new PointF(x1, y1), new PointF(x1, y1 + y2));
                        Args.DoUpdateBackbuffer = true;

                        Args.ViewerDC.DrawString(ElleviaStringTable.GetResourceString("str_LPR_Viewer_MinCharHeight"), new Font(new FontFamily("Arial"), 10),
                        Brushes.Yellow, new PointF(x1, y1));
                        Args.DoUpdateBackbuffer = true;
                    }
                    #endregion

                    #region MaxCharSizeLine
                    if (maxCharSizeRect.Count == 4)
                    {

                        float x3 = maxCharSizeRect[0] * Convert.ToSingle(width) * (Convert.ToSingle(ViewerWidth / width));
                        float y3 = maxCharSizeRect[1] * Convert.ToSingle(height) * (Convert.ToSingle(ViewerHeight / height));
                        float y4 = maxCharSizeRect[3] * Convert.ToSingle(height) * (Convert.ToSingle(ViewerHeight / height));

                        drawPen.Brush = Brushes.Yellow;
                        Args.ViewerDC.DrawLine(drawPen, new PointF(x3, y3), new PointF(x3, y3 + y4));
                        Args.DoUpdateBackbuffer = true;

                        Args.ViewerDC.DrawString(ElleviaStringTable.GetResourceString("str_LPR_Viewer_MaxCharHeight"), new Font(new FontFamily("Arial"), 10),
                        Brushes.Yellow, new PointF(x3, y3));
                        Args.DoUpdateBackbuffer = true;
                    }
                    #endregion

                    #region ROI Rect
                    // Unlike the markers, the region of interest is scaled by the client size
                    // directly: RoiLeft 0.1 in a client 640 wide gives 64. The assignments below
                    // write the fields x1, y1, rw and rh, because the locals of the marker blocks
                    // are out of scope here.
                    if (GTectLPRVM.ConnectionChannelVM.CurrentlySelectedMediaChannel != null)
                    {
                        drawPen.Brush = Brushes.Orange;

                        x1 = Convert.ToSingle(GTectLPRVM.ConnectionChannelVM.CurrentlySelectedMediaChannel.RoiLeft *
                            width);
                        y1 = Convert.ToSingle(GTectLPRVM.ConnectionChannelVM.CurrentlySelectedMediaChannel.RoiTop * height);
                        rw = Convert.ToSingle((GTectLPRVM.ConnectionChannelVM.CurrentlySelectedMediaChannel.RoiRight -
                                                GTectLPRVM.ConnectionChannelVM.CurrentlySelectedMediaChannel.RoiLeft) * width);
                        rh = Convert.ToSingle((GTectLPRVM.ConnectionChannelVM.CurrentlySelectedMediaChannel.RoiBottom -
                                               GTectLPRVM.ConnectionChannelVM.CurrentlySelectedMediaChannel.RoiTop) * height);
                        Args.ViewerDC.DrawRectangle(drawPen, x1, y1, rw, rh);
                    }
                    #endregion

                    #region CurrentDetectionRect

                    // Drawn only within 5000 ms of the last stamp, so the frame disappears when
                    // readings stop.
                    if (CurrentDetectionValid())
                    {
                        DrawDetectionRect(Args);
                    }
                    #endregion
                }
                catch (Exception)
                {
                }
            }
            // Set outside the try, so the flag is raised even when painting threw.
            Args.DoUpdateBackbuffer = true;
        }

        /// <summary>
        /// Field storage for the region of interest rectangle written in Draw; the values persist
        /// between calls.
        /// </summary>
        float x1;
        float rw;
        float y1;
        float rh;
        #endregion

        /// <summary>
        /// Client rectangle of the latest Draw call; empty until the first one.
        /// </summary>
        public System.Drawing.Rectangle SourceRect;
        #endregion
    }
}
