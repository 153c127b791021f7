/*
 * Code-behind of a user control that only loads its XAML and declares three bindable properties,
 * Text, MinRatio and MaxRatio, none of which is read here.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Interaktionslogik für StretchedTextBlock.xaml
    /// </summary>
    public partial class StretchedTextBlock : UserControl
    {
        /// <summary>
        /// Defaults to an empty string, so the getter returns an empty string rather than null
        /// until a value is set.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(StretchedTextBlock), new PropertyMetadata(""));
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }

        /// <summary>
        /// MinRatio and MaxRatio default to 0 and 1. No coercion keeps them ordered or inside that
        /// range.
        /// </summary>
        public static readonly DependencyProperty MinRatioProperty = DependencyProperty.Register("MinRatio", typeof(double), typeof(StretchedTextBlock), new PropertyMetadata(0.0));
        public double MinRatio { get { return (double)GetValue(MinRatioProperty); } set { SetValue(MinRatioProperty, value); } }

        public static readonly DependencyProperty MaxRatioProperty = DependencyProperty.Register("MaxRatio", typeof(double), typeof(StretchedTextBlock), new PropertyMetadata(1.0));
        public double MaxRatio { get { return (double)GetValue(MaxRatioProperty); } set { SetValue(MaxRatioProperty, value); } }

        public StretchedTextBlock()
        {
            InitializeComponent();
        }
    }
}
