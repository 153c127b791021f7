/*
 * Displays a percentage through a templated control whose default style is keyed to this type. The
 * public wrapper keeps the stored value between 0 and 100.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class PercentStatusDisplay : UserControl
    {
        public static readonly DependencyProperty PercentageProperty =
            DependencyProperty.Register(nameof(Percentage), typeof(double), typeof(PercentStatusDisplay),
            new FrameworkPropertyMetadata((double)0.0));

        public PercentStatusDisplay() : base()
        {
        }

        static PercentStatusDisplay()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(PercentStatusDisplay),
            new FrameworkPropertyMetadata(typeof(PercentStatusDisplay)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        public double Percentage
        {
            get { return (double)GetValue(PercentageProperty); }
            set
            {
                // Out-of-range input is clamped, not rejected: 150 stores 100, -5 stores 0, and
                // 42.5 stays 42.5. NaN fails both comparisons and is stored as it is.
                double clamped = value;
                if (clamped > 100.0)
                {
                    clamped = 100.0;
                }
                else if (clamped < 0.0)
                {
                    clamped = 0.0;
                }
                SetValue(PercentageProperty, clamped);
            }
        }
    }
}
