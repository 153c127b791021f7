/*
 * Exposes a message text, empty by default, and a width, 300 by default, as dependency properties
 * so the control's markup and its host can bind to them and change them at run time.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Interaction logic for MessageBoxControl.xaml
    /// </summary>
    public partial class MessageBoxControl : System.Windows.Controls.UserControl
    {
        public static readonly DependencyProperty DialogMessageProperty = DependencyProperty.Register("DialogMessage", typeof(string), typeof(MessageBoxControl), new FrameworkPropertyMetadata(string.Empty));

        public MessageBoxControl()
        {
            InitializeComponent();
        }
        public string DialogMessage
        {
            set { SetValue(DialogMessageProperty, value); }
            get { return (string)GetValue(DialogMessageProperty); }
        }

        /// <summary>
        /// Stored as a double because WPF sizes are device-independent pixel values; reads 300
        /// until a value is set.
        /// </summary>
        public static readonly DependencyProperty DialogWidthProperty =
            DependencyProperty.Register("DialogWidth",
                typeof(double), typeof(MessageBoxControl),
                    new FrameworkPropertyMetadata((double)300));

        public double DialogWidth
        {
            set { SetValue(DialogWidthProperty, value); }
            get { return (double)GetValue(DialogWidthProperty); }
        }
    }
}
