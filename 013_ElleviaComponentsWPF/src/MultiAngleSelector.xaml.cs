/*
 * Turns pointer positions over the control into angles around its centre and writes them into the
 * IAngleDataSet entries of the bound Angles collection. A position first becomes a fraction of the
 * control's size and then an angle in radians, measured from the rightward axis and growing
 * towards the top. All the commands share the two protected selection fields. One field marks the
 * entry whose angle follows the pointer and the other marks the entry whose variance does, and
 * MoveSelectedDataSet updates both from the current mouse position. A select command runs only
 * while its field is empty, so a deselect has to come first.
 */
using GLibNET.WPF;
using System;
using PointF = System.Drawing.PointF;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Interaktionslogik für MultiAngleSelector.xaml
    /// </summary>
    public partial class MultiAngleSelector : UserControl
    {
        /// <summary>
        /// Refers to the framework's IsEnabled property, default true; the commands and pointer logic below never
        /// read it.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty = UIElement.IsEnabledProperty;
        public bool IsEnabled { get { return (bool)GetValue(IsEnabledProperty); } set { SetValue(IsEnabledProperty, value); } }

        public static readonly DependencyProperty BackgroundProperty = DependencyProperty.Register("Background", typeof(Brush), typeof(MultiAngleSelector), new PropertyMetadata(Brushes.SkyBlue));
        public Brush Background { get { return (Brush)GetValue(BackgroundProperty); } set { SetValue(BackgroundProperty, value); } }

        public static readonly DependencyProperty ArrowHeadBrushProperty = DependencyProperty.Register("ArrowHeadBrush", typeof(Brush), typeof(MultiAngleSelector), new PropertyMetadata(Brushes.Yellow));
        public Brush ArrowHeadBrush { get { return (Brush)GetValue(ArrowHeadBrushProperty); } set { SetValue(ArrowHeadBrushProperty, value); } }

        public static readonly DependencyProperty StrockProperty = DependencyProperty.Register("Strock", typeof(Brush), typeof(MultiAngleSelector), new PropertyMetadata(Brushes.Black));
        public Brush Strock { get { return (Brush)GetValue(StrockProperty); } set { SetValue(StrockProperty, value); } }

        public static readonly DependencyProperty VarianceProperty = DependencyProperty.Register("Variance", typeof(Brush), typeof(MultiAngleSelector), new PropertyMetadata(Brushes.Lime));
        public Brush Variance { get { return (Brush)GetValue(VarianceProperty); } set { SetValue(VarianceProperty, value); } }


        /// <summary>
        /// Must be set before NewDataSet is queried or run, because both its CanExecute and its
        /// body use Angles directly, as RemoveDataSet's body does.
        /// </summary>
        public static readonly DependencyProperty AnglesProperty = DependencyProperty.Register("Angles", typeof(IAngleDataCollection), typeof(MultiAngleSelector), new PropertyMetadata());
        public IAngleDataCollection Angles { get { return (IAngleDataCollection)GetValue(AnglesProperty); } set { SetValue(AnglesProperty, value); } }

        /// <summary>
        /// Only NewDataSet's CanExecute compares against this limit. With the default int.MaxValue,
        /// adding is never blocked by count.
        /// </summary>
        public static readonly DependencyProperty MaxAnglesCountProperty = DependencyProperty.Register("MaxAnglesCount", typeof(int), typeof(MultiAngleSelector), new PropertyMetadata(int.MaxValue));
        public int MaxAnglesCount { get { return (int)GetValue(MaxAnglesCountProperty); } set { SetValue(MaxAnglesCountProperty, value); } }
        
        /// <summary>
        /// Given in degrees and converted to radians when NewDataSet adds an entry, so the default
        /// 30 becomes about 0.524.
        /// </summary>
        public static readonly DependencyProperty DefaultVarianceDegProperty = DependencyProperty.Register("DefaultVarianceDeg", typeof(double), typeof(MultiAngleSelector), new PropertyMetadata(30.0));        
        public double DefaultVarianceDeg { get { return (double)GetValue(DefaultVarianceDegProperty); } set { SetValue(DefaultVarianceDegProperty, value); } }

        /// <summary>
        /// Entry whose AngleRad follows the pointer in MouseMove, or null for none. SelectAngle
        /// sets it and DeselectAngle clears it.
        /// </summary>
        protected IAngleDataSet _SelectedAngle = null;
        /// <summary>
        /// Entry whose VarianceRad follows the pointer. It may be the same entry as _SelectedAngle,
        /// and then one move changes both values.
        /// </summary>
        protected IAngleDataSet _SelectedVariance = null;

        public ICommand RemoveDataSet { get; set; }
        public ICommand SelectAngle { get; set; }
        public ICommand DeselectAngle { get; set; }
        public ICommand SelectVariance { get; set; }
        public ICommand DeselectVariance { get; set; }
        public ICommand NewDataSet { get; set; }
        public ICommand MoveSelectedDataSet { get; set; }


        public MultiAngleSelector()
        {
            this.InitializeComponent();

            // The new entry's angle comes from where the mouse is when the command runs. The
            // command parameter is ignored.
            NewDataSet = new RelayCommand((x) => { Angles.Add(GetAngleFromPosition(Mouse.GetPosition(this)), DefaultVarianceDeg * (Math.PI / 180)); }, (x) => Angles.Count < MaxAnglesCount);
            RemoveDataSet = new RelayCommand<IAngleDataSet>((DataSet) => { Angles.Remove(DataSet); }, (DataSet) => DataSet != null);

            SelectAngle = new RelayCommand<IAngleDataSet>((DataSet) =>
            {
                _SelectedAngle = DataSet;
            },
            (DataSet) => 
            {
                // Refuses a new selection while one is held, so switching to another entry needs
                // DeselectAngle first.
                return _SelectedAngle == null && DataSet != null;                
            });            
            DeselectAngle = new RelayCommand((Obj) => 
            { 
                _SelectedAngle = null; 
            }
            , (x) => _SelectedAngle != null);

            SelectVariance = new RelayCommand<IAngleDataSet>((DataSet) =>
            {
                _SelectedVariance = DataSet;
            },
            (DataSet) => { return _SelectedVariance == null && DataSet != null; });
            DeselectVariance = new RelayCommand((x) => { _SelectedVariance = null; }, (x) => _SelectedVariance != null);

            // Enabled while either selection is set. It ignores its parameter and reads the mouse
            // position relative to this control.
            MoveSelectedDataSet = new RelayCommand((x) => { MouseMove(Mouse.GetPosition(this)); }, (x) => _SelectedAngle != null || _SelectedVariance != null);
        }

        /// <summary>
        /// d is (x - 0.5) * 0.5 and the divisor is distance * 0.5, so the halves cancel and Acos
        /// gives the angle between the centre-to-point vector and the rightward axis, from 0 to π.
        /// For example, the right edge centre (1, 0.5) gives 0.25 / 0.25 = 1, so 0, and the top
        /// centre (0.5, 0) gives 0, so π/2.
        /// </summary>
        protected double GetAngleFromPosition(Point Point)
        {
            var rel = GetRelativePosition(Point);
            var d = (rel.X - 0.5) * 0.5;

            var actual_distance = Math.Sqrt(Math.Pow(rel.X - 0.5, 2) + Math.Pow(rel.Y - 0.5, 2));
            var r = Math.Acos(d / (actual_distance * 0.5));


            // Screen Y grows downwards, so points below the centre take the reflex angle. The
            // bottom centre (0.5, 1) first yields π/2 and becomes 3π/2, which keeps results within
            // [0, 2π).
            if (rel.Y > 0.5)
            {
                r = ((Math.PI) * 2) - r;
            }

            return r;
        }

        /// <summary>
        /// Divides by the current ActualWidth and ActualHeight, so (0.5, 0.5) is the centre and a
        /// non-square control is treated as a unit square.
        /// </summary>
        protected PointF GetRelativePosition(Point Position)
        {
            return new PointF() { X = (float)Position.X / (float)ActualWidth, Y = (float)Position.Y / (float)ActualHeight };
        }

        protected void MouseMove(Point Position)
        {
            // The two branches run independently, so an entry selected for both angle and variance
            // is rotated first and its spread is then measured from the new angle.
            if (_SelectedAngle != null)
            {
                _SelectedAngle.AngleRad = GetAngleFromPosition(Position);
            }

            if (_SelectedVariance != null)
            {
                // Wraps the difference into [-π, π] so the variance is the shorter way round the
                // circle. For example, AngleRad 0.1 with the pointer at 6.2 gives -6.1, and adding
                // 2π gives about 0.18.
                double Diff = _SelectedVariance.AngleRad - GetAngleFromPosition(Position);
                if(Diff > Math.PI)                
                    Diff = -((Math.PI * 2) - Diff);                
                else if (Diff < -Math.PI)                
                    Diff += (Math.PI * 2);                                
                // The sign is dropped, so dragging to either side of the angle sets the same
                // spread.
                _SelectedVariance.VarianceRad = Math.Abs(Diff);
            }
        }
    }
}
