/*
 * Models direction filters for the LPR setup view. Each LPRDirectionFilter holds a direction and a
 * variance in whole degrees, and draws on a 100 by 100 canvas the accepted sector in red and the
 * rest of the circle in green. Its setters normalise their input and raise PropertyChanged; when a
 * listener is attached, they also redraw and call the owner's update delegate.
 * LPRDirectionFilterList keeps an observable collection of filters, creates new ones with its own
 * Update delegate, removes them by ID, and invokes that delegate after each change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows.Shapes;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.LPRVMs
{
    public class LPRDirectionFilter : INotifyPropertyChanged
    {
        //Angle has to between 0 and 360 degrees
        private ANPRMediaChannel.delegateUpdate Update;
        /// <summary>
        /// Defaults to direction 0 with variance 90, so the accepted sector runs from 270 through
        /// the top to 90. UpdateDraw is called directly because the setters only redraw once a
        /// PropertyChanged listener exists, and none can exist yet.
        /// </summary>
        public LPRDirectionFilter(ANPRMediaChannel.delegateUpdate method)
        {
            Update = new ANPRMediaChannel.delegateUpdate(method);
            _drawContext = new Canvas();
            _drawContext.Width = 100;
            _drawContext.Height = 100;
            DirectionAngle = 0;
            Variance = 90;
            UpdateDraw();
        }

        /// <summary>
        /// The setters wrap Angle and clamp AngleVariance exactly as in the default constructor.
        /// </summary>
        public LPRDirectionFilter(ANPRMediaChannel.delegateUpdate method, int Angle, int AngleVariance)
        {
            Update = new ANPRMediaChannel.delegateUpdate(method);
            _drawContext = new Canvas();
            _drawContext.Width = 100;
            _drawContext.Height = 100;
            DirectionAngle = Angle;
            Variance = AngleVariance;
            UpdateDraw();
        }

        /// <summary>
        /// The key DeleteDirectionFilter matches on; neither constructor sets it.
        /// </summary>
        public Guid ID { set; get; }

        private const int _drawContentSize = 100;
        private Canvas _drawContext;
        public void UpdateDraw()
        {
            // Clearing first means a disabled filter ends with an empty canvas.
            _drawContext.Children.Clear();
            if (Enabled){ 
                CheckMaxMin();

                // Angles run clockwise from the top: x uses sine and y uses negative cosine,
                // because canvas y grows downward. With direction 0 and variance 90, MaxP is (100,
                // 50) and MinP is (0, 50).
                double MaxAngle = System.Convert.ToDouble(AngleMax) * System.Math.PI / (180);
                double Maxposx = System.Math.Sin(MaxAngle);
                double Maxposy = System.Math.Cos(MaxAngle);

                double MinAngle = System.Convert.ToDouble(AngleMin) * System.Math.PI / (180);
                double Minposx = System.Math.Sin(MinAngle);
                double Minposy = System.Math.Cos(MinAngle);
                
                int DrawRadiusInt = 50;
                double DrawRadius = DrawRadiusInt;
                
                // The centre, (50, 50) at the canvas's set size; with radius 50 the circle touches
                // all four edges.
                Point m = new Point(_drawContext.Width / 2, _drawContext.Height / 2);

                Point MaxP = new Point();
                Point MinP = new Point();

                MaxP.X = m.X + Maxposx * DrawRadius;
                MaxP.Y = m.Y - Maxposy * DrawRadius;

                MinP.X = m.X + Minposx * DrawRadius;
                MinP.Y = m.Y - Minposy * DrawRadius;

                var DrawSegmentMax = new System.Windows.Shapes.Path()
                {
                    Fill = System.Windows.Media.Brushes.Red,
                    Stroke = System.Windows.Media.Brushes.Red,
                    StrokeThickness = 0
                };

                System.Windows.Media.PathGeometry pg = new System.Windows.Media.PathGeometry();
        
                PathFigure pf = new PathFigure();
                pf.StartPoint = MinP;

                ArcSegment arc = new ArcSegment();
                arc.Size = new Size(DrawRadiusInt, DrawRadiusInt);
                arc.SweepDirection = SweepDirection.Clockwise;
                arc.RotationAngle = 0;
                // The red arc runs clockwise from AngleMin to AngleMax and spans twice the
                // variance, so it needs the large-arc flag once the variance reaches 90 and the
                // span reaches 180 degrees.
                arc.IsLargeArc = Variance >= 90;
                arc.Point = MaxP;
                pf.Segments.Add(arc);

                // An unstroked line back to the centre makes the filled figure a pie slice instead
                // of a segment.
                pf.Segments.Add(new LineSegment(m, false));

                pg.Figures.Add(pf);
                DrawSegmentMax.Data = pg;

                var DrawSegmentMin = new System.Windows.Shapes.Path()
                {
                    Fill = System.Windows.Media.Brushes.Green,
                    Stroke = System.Windows.Media.Brushes.Green,
                    StrokeThickness = 0
                };

                System.Windows.Media.PathGeometry pgMin = new System.Windows.Media.PathGeometry();

                PathFigure pfMin = new PathFigure();
                pfMin.StartPoint = MaxP;

                ArcSegment arcMin = new ArcSegment();
                arcMin.Size = new Size(DrawRadiusInt, DrawRadiusInt);
                arcMin.SweepDirection = SweepDirection.Clockwise;
                arcMin.RotationAngle = 0;
                // The green slice covers the remaining part of the circle, clockwise from MaxP
                // back to MinP, so its large-arc flag is the opposite of the red one.
                arcMin.IsLargeArc = !arc.IsLargeArc; 
                arcMin.Point = MinP;
                pfMin.Segments.Add(arcMin);

                pfMin.Segments.Add(new LineSegment(m, false));

                pgMin.Figures.Add(pfMin);
                DrawSegmentMin.Data = pgMin;

                _drawContext.Children.Add(DrawSegmentMax);
                _drawContext.Children.Add(DrawSegmentMin);
            }
        }

        /// <summary>
        /// UpdateDraw takes the centre from this canvas's Width and Height, so a replacement canvas
        /// needs both set before the next redraw.
        /// </summary>
        public Canvas DrawContext
        {
            get
            {
                return _drawContext;
            }
            set
            {
                _drawContext = value;
            }
        }
        private bool _enabled = true;
        public bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                // Notifies only on an actual change; setting false lets the redraw clear the
                // canvas.
                if (_enabled != value)
                {
                    _enabled = value;
                    OnPropertyChanged("Enabled");
                }
            }
        }
        private int _directionAngle;
        public int DirectionAngle
        {
            get
            {
                return _directionAngle;
            }
            set
            {
                // A single wrap brings any value from -360 to 719 into 0 to 359: 370 becomes 10,
                // and -90 becomes 270.
                _directionAngle = value;
                //I know, dirty, dirty, but necessary
                if (_directionAngle >= 360)
                {
                    _directionAngle = _directionAngle - 360;
                }
                if (_directionAngle < 0)
                {
                    _directionAngle = _directionAngle + 360;
                }

                OnPropertyChanged("DirectionAngle");
            }
        }

        private int _variance;
        public int Variance
        {
            get
            {
                return _variance;
            }
            set
            {
                _variance = value;
                // Clamped to 0..180, so the accepted sector spans at most the full circle: 200
                // becomes 180, and -5 becomes 0.
                if (_variance >= 180)
                {
                    _variance = 180;
                }
                if (_variance < 0)
                {
                    _variance = 0;
                }
                OnPropertyChanged("Variance");
            }
        }

        private int _AngleMax;
        public int AngleMax
        {
            get
            {
                // Recomputed on every read and wrapped once past 360: direction 300 with variance
                // 90 gives 30.
                _AngleMax = DirectionAngle + Variance;
                if (_AngleMax >= 360)
                {
                    _AngleMax = _AngleMax - 360;
                }
                return _AngleMax;
            }
        }

        private int _AngleMin;
        public int AngleMin
        {
            get
            {
                // Wrapped once below 0: direction 30 with variance 90 gives -60, which becomes
                // 300.
                _AngleMin = DirectionAngle - Variance;
                if (_AngleMin < 0)
                {
                    _AngleMin = _AngleMin + 360;
                }
                return _AngleMin;
            }
        }

        private void CheckMaxMin()
        {
            if (AngleMin > AngleMax)
            {
                int Help = _AngleMin;
                _AngleMin = _AngleMax;
                _AngleMax = Help;
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Runs the redraw and then the update delegate, after raising the event, and only when
        /// something listens to PropertyChanged.
        /// </summary>
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                UpdateDraw();
                Update();
            }
        }

    }

    /// <summary>
    /// Each new filter receives the delegate that Update holds at the moment of creation; assigning
    /// Update later does not reach filters that already exist.
    /// </summary>
    public class LPRDirectionFilterList : INotifyPropertyChanged
    {
        public ANPRMediaChannel.delegateUpdate Update { set; get; }
        private ObservableCollection<LPRDirectionFilter> _directionFilterList = new ObservableCollection<LPRDirectionFilter>();
        public LPRDirectionFilterList()
        {
            _directionFilterList = new ObservableCollection<LPRDirectionFilter>();
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            // Unlike in LPRDirectionFilter, the delegate runs whenever it is set, whether or not
            // anyone listens to PropertyChanged.
            if (Update != null)
            {
                Update();
            }
        }
        public ObservableCollection<LPRDirectionFilter> DirectionFilterList
        {
            get
            {
                return _directionFilterList;
            }
            set
            {
                // Replacing the whole collection raises the change and runs Update.
                _directionFilterList = value;
                this.OnPropertyChanged("DirectionFilterList");
            }
        }

        public void AddDirectionFilter()
        {
            // New filters start at direction 0 with variance 90 and get a fresh GUID, so they can
            // be deleted later.
            LPRDirectionFilter NewFilter = new LPRDirectionFilter(Update);
            NewFilter.ID = System.Guid.NewGuid();
            DirectionFilterList.Add(NewFilter);
            OnPropertyChanged("DirectionFilterList");
        }

        public void DeleteDirectionFilter(Guid FilterID)
        {
            // First throws InvalidOperationException when no filter has the ID, and then neither
            // the notification nor Update runs.
            _directionFilterList.Remove(_directionFilterList.First((_filter) =>
            {
                return _filter.ID.Equals(FilterID);
            }));
            OnPropertyChanged("DirectionFilterList");
        }


    }
}
