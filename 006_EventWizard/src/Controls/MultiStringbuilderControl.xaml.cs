/*
 * Code-behind for a user control whose only own state is a TemplateTemplate dependency property
 * holding a DataTemplate, null by default, which the control's markup can bind to.
 */
using System.Windows;
using System.Windows.Controls;


namespace EventWizard.Controls
{
    public partial class MultiStringBuilderControl : System.Windows.Controls.UserControl
    {
        public MultiStringBuilderControl()
        {
            InitializeComponent();
        }

        #region Dependency Properties
        /// <summary>
        /// Registered with no change callback, so setting it only stores the value.
        /// </summary>
        public static readonly DependencyProperty TemplateTemplateProperty = DependencyProperty.Register("TemplateTemplate", typeof(DataTemplate), typeof(MultiStringBuilderControl), new PropertyMetadata(null));
        #endregion

        #region Properties
        public DataTemplate TemplateTemplate
        {
            get { return (DataTemplate)GetValue(TemplateTemplateProperty); }
            set { SetValue(TemplateTemplateProperty, value); }
        }
        #endregion
    }
}
