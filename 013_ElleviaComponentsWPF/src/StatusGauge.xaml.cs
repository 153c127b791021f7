/*
 * Draws a percentage as an arc. A Percentage change either starts a 0.2-second Int32Animation of
 * the private AnimatedPercentage or jumps straight to the new value. Both paths copy the value
 * into _ActualPercentage and call CalculateGauge, which rebuilds the Points polyline along the
 * ellipse given by Radius and sets Start to its first point. Increases animate only while the two
 * Guid properties match or the second is unset. Decreases and mismatched Guids show the new value
 * at once.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Ellevia.Components.WPF
{
    public partial class StatusGauge : UserControl
    {
        public static readonly DependencyProperty PercentageProperty =
        DependencyProperty.Register("Percentage", typeof(int), typeof(StatusGauge),
            new FrameworkPropertyMetadata((int)0,
                new PropertyChangedCallback(OnPercentageChanged)));

        /// <summary>
        /// Holds the most recent rise animation. A new one is created for every rise.
        /// </summary>
        Int32Animation myAnimation;

        private static readonly DependencyProperty AnimatedPercentageProperty =
            DependencyProperty.Register("AnimatedPercentage", typeof(int),
                typeof(StatusGauge), new FrameworkPropertyMetadata((int)0,
                    new PropertyChangedCallback(OnAnimatedPercentageChanged)));

        public static readonly DependencyProperty DataGuidBeforePercentageChangedProperty =
            DependencyProperty.Register("DataGuidBeforePercentageChanged", typeof(Guid), typeof(StatusGauge));
        public static readonly DependencyProperty DataGuidBehindPercentageChangedProperty =
            DependencyProperty.Register("DataGuidBehindPercentageChanged", typeof(Guid), typeof(StatusGauge));
        public static readonly DependencyProperty RadiusProperty =
            DependencyProperty.Register("Radius", typeof(Size), typeof(StatusGauge));
        public static readonly DependencyProperty StartProperty =
            DependencyProperty.Register("Start", typeof(System.Windows.Point), typeof(StatusGauge));
        public static readonly DependencyProperty PointsProperty =
            DependencyProperty.Register("Points", typeof(System.Windows.Media.PointCollection), typeof(StatusGauge));
        public static readonly DependencyProperty StrokeBrushProperty =
            DependencyProperty.Register("StrokeBrush", typeof(System.Windows.Media.Brush), typeof(StatusGauge),
            new PropertyMetadata(new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(255, 255, 255))));
        public static readonly DependencyProperty StrokeThicknessProperty =
            DependencyProperty.Register("StrokeThickness", typeof(int), typeof(StatusGauge), new PropertyMetadata(3));

        public int Percentage
        {
            get { return (int)GetValue(PercentageProperty); }
            set { SetValue(PercentageProperty, value); }
        }

        /// <summary>
        /// Percentage as of the previous change callback. It is used as the animation's From, so a
        /// rise animates from the old value.
        /// </summary>
        int _LastPercentage = 0;
        /// <summary>
        /// Only ever animated, never set directly, so its base value stays 0. Its change callback
        /// drives the redraw while an animation runs.
        /// </summary>
        int AnimatedPercentage
        {
            get { return (int)GetValue(AnimatedPercentageProperty); }
            set { SetValue(AnimatedPercentageProperty, value); }
        }

        /// <summary>
        /// The value CalculateGauge actually draws. Both change callbacks write it.
        /// </summary>
        int _ActualPercentage = 0;
        private static void OnPercentageChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            StatusGauge rel = (StatusGauge)d;

            // Animation is allowed when the two Guids are equal or DataGuidBehindPercentageChanged
            // is unset (default(Guid)). Otherwise the new value is shown immediately.
            if (rel.DataGuidBeforePercentageChanged == rel.DataGuidBehindPercentageChanged || rel.DataGuidBehindPercentageChanged == default(Guid))
            {
                // Only rises animate. For 20 → 60 the gauge steps through the integers 20 to 60
                // over 0.2 s. A rise during a running animation starts from the previous target,
                // not from the value on screen.
                if (rel.Percentage > rel._LastPercentage)
                {
                    rel.myAnimation = new Int32Animation();
                    rel.myAnimation.From = rel._LastPercentage;
                    rel.myAnimation.To = rel.Percentage;
                    rel.myAnimation.Duration = TimeSpan.FromSeconds(.2);
                    rel.BeginAnimation(AnimatedPercentageProperty, rel.myAnimation);
                }
                else
                {
                    // Removing the animation lets AnimatedPercentage fall back to its base 0, and
                    // its callback may redraw with that value. The next two lines then draw the
                    // real Percentage.
                    rel.BeginAnimation(AnimatedPercentageProperty, null);
                    rel._ActualPercentage = rel.Percentage;
                    rel.CalculateGauge();
                }
            }
            else
            {
                rel.BeginAnimation(AnimatedPercentageProperty, null);
                rel._ActualPercentage = rel.Percentage;
                rel.CalculateGauge();
            }
            // Stored after either branch so the next change compares against this value.
            rel._LastPercentage = rel.Percentage;

            
        }

        private static void OnAnimatedPercentageChanged(DependencyObject d,
                    DependencyPropertyChangedEventArgs e)
        {
            StatusGauge rel = (StatusGauge)d;
            rel._ActualPercentage = rel.AnimatedPercentage;
            rel.CalculateGauge();
        }

        public Guid DataGuidBeforePercentageChanged
        {
            get { return (Guid)GetValue(DataGuidBeforePercentageChangedProperty); }
            set { SetValue(DataGuidBeforePercentageChangedProperty, value); }
        }
        public Guid DataGuidBehindPercentageChanged
        {
            get { return (Guid)GetValue(DataGuidBehindPercentageChangedProperty); }
            set { SetValue(DataGuidBehindPercentageChangedProperty, value); }
        }
        public Size Radius
        {
            get { return (Size)GetValue(RadiusProperty); }
            set { SetValue(RadiusProperty, value); }
        }
        public Point Start
        {
            get { return (Point)GetValue(StartProperty); }
            set { SetValue(StartProperty, value); }
        }
        public System.Windows.Media.PointCollection Points
        {
            get { return (System.Windows.Media.PointCollection)GetValue(PointsProperty); }
            set { SetValue(PointsProperty, value); }
        }
        public System.Windows.Media.Brush StrokeBrush
        {
            get { return (System.Windows.Media.Brush)GetValue(StrokeBrushProperty); }
            set { SetValue(StrokeBrushProperty, value); }
        }
        public int StrokeThickness
        {
            get { return (int)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }


        public StatusGauge()
        {
            InitializeComponent();
        }
        public void CalculateGauge()
        {
            // A new collection is assigned each time, so a binding on Points sees a property
            // change. At 0 percent it stays empty and Start keeps its previous value.
            Points = new System.Windows.Media.PointCollection();

            if (_ActualPercentage == 0)
                return;

            double SegmentAngle = (Math.PI / 12);
            // Multiplying by 3.6 turns percent into degrees, 15 is the step of SegmentAngle
            // (π/12), and the +1 adds the start point. For example, 50 gives 180/15 = 12, so 13
            // points from 0° to 180°. A value of 10 gives 2.4, truncated to 2, so that arc ends at
            // 30° rather than 36°.
            int SegmentCount = (((int)(_ActualPercentage * 3.6 / 15)) + 1);

            // A single point draws nothing, so 1 to 4 percent and negative values give an empty
            // arc, while 5 percent gives 2 points. Values above 100 add points past 360° that
            // overlap the start.
            if (SegmentCount < 2) SegmentCount = 0;

            for (int i = 0; i < SegmentCount; i++)
            {
                var Angle = i * SegmentAngle;
                System.Windows.Point NewPoint = new System.Windows.Point(0, 0);
                // Angle 0 is the bottom centre of the ellipse, and growing angles move through the
                // left side to the top at π. Half the stroke thickness is added to both
                // coordinates, so with Radius 50×50 and thickness 3, angle 0 gives (51.5, 101.5).
                NewPoint.Y = (Radius.Height) + (Math.Cos(Angle) * Radius.Height) + (StrokeThickness / 2.0);
                NewPoint.X = (Radius.Width) - (Math.Sin(Angle) * Radius.Width) + (StrokeThickness / 2.0);
                if (i == 0)
                    Start = NewPoint;
                Points.Add(NewPoint);
            }
        }
    }
}
