/*
 * Adds three dependency properties for a hint text shown in an empty box. The text itself and a
 * boolean and Visibility pair are left for subclasses and templates to set and read; this class
 * only stores them.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// TextBox that shows WatermarkText while it is empty. Subclasses switch ShowWatermarkText and
    /// ShowWatermarkTextVisibility as the text changes; the template binds to them.
    /// </summary>
    public class WatermarkTextBox : TextBox
    {
        /// <summary>
        /// Defaults are an empty hint, shown, and Visible, so a new empty box starts in the hint
        /// state.
        /// </summary>
        public static readonly DependencyProperty WatermarkTextProperty = DependencyProperty.Register("WatermarkText", typeof(string), typeof(WatermarkTextBox), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty ShowWatermarkTextProperty = DependencyProperty.Register("ShowWatermarkText", typeof(bool), typeof(WatermarkTextBox), new PropertyMetadata(true));
        /// <summary>
        /// Kept as a Visibility beside the boolean so a template can bind element visibility
        /// directly without a converter.
        /// </summary>
        public static readonly DependencyProperty ShowWatermarkTextVisibilityProperty = DependencyProperty.Register("ShowWatermarkTextVisibility", typeof(Visibility), typeof(WatermarkTextBox), new PropertyMetadata(Visibility.Visible));

        public string WatermarkText
        {
            get { return (string)GetValue(WatermarkTextProperty); }
            set { SetValue(WatermarkTextProperty, value); }
        }

        public bool ShowWatermarkText
        {
            get { return (bool)GetValue(ShowWatermarkTextProperty); }
            set { SetValue(ShowWatermarkTextProperty, value); }
        }

        public Visibility ShowWatermarkTextVisibility
        {
            get { return (Visibility)GetValue(ShowWatermarkTextVisibilityProperty); }
            set { SetValue(ShowWatermarkTextVisibilityProperty, value); }
        }
    }
}
