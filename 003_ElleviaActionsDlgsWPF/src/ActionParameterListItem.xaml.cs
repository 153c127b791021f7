/*
 * A user control whose code-behind only exposes a MetaInformation dependency property, with no
 * default or callback, for bindings in its markup; its constructor just loads that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace ElleviaActionsDlgsWPF
{
    /// <summary>
    /// Interaktionslogik für ActionParameterListItem.xaml
    /// </summary>
    public partial class ActionParameterListItem : UserControl
    {
        public static readonly DependencyProperty MetaInformationProperty =
            DependencyProperty.Register("MetaInformation", typeof(object), typeof(ActionParameterListItem));

        public object MetaInformation
        {
            get { return GetValue(MetaInformationProperty); }
            set { SetValue(MetaInformationProperty, value); }
        }

        public ActionParameterListItem()
        {
            InitializeComponent();
        }
    }
}
