/*
 * Shows a message made of three strings, each held in a dependency property so it can be set from
 * code, a binding or a style; the control has no logic beyond loading its markup in the
 * constructor.
 */
using System.Windows.Controls;


using GLibNET;
using GLibNET.WPF;


namespace ConnectionHandlerWPF
{
    /// <summary>
    /// This control shows a message consisting of a header text, a sub header text and a
    /// description text.
    /// </summary>
    public partial class CommonMessageUserControl : UserControl
    {
        #region dependency properties

        /// <summary>
        /// Registered with an empty-string default, so the getter yields "" rather than null until
        /// a value is set; SubHeaderText and DescriptionText follow the same pattern.
        /// </summary>
        public static readonly System.Windows.DependencyProperty HeaderTextProperty = System.Windows.DependencyProperty.Register(
            "HeaderText",
            typeof(string),
            typeof(CommonMessageUserControl),
            new System.Windows.PropertyMetadata(""));

        public static readonly System.Windows.DependencyProperty SubHeaderTextProperty = System.Windows.DependencyProperty.Register(
            "SubHeaderText",
            typeof(string),
            typeof(CommonMessageUserControl),
            new System.Windows.PropertyMetadata(""));

        public static readonly System.Windows.DependencyProperty DescriptionTextProperty = System.Windows.DependencyProperty.Register(
            "DescriptionText",
            typeof(string),
            typeof(CommonMessageUserControl),
            new System.Windows.PropertyMetadata(""));

        #endregion

        #region ctor

        public CommonMessageUserControl() : base()
        {
            InitializeComponent();
        }

        #endregion

        #region properties

        /// <summary>
        /// The CLR wrapper only forwards to GetValue and SetValue; bindings and styles write the
        /// dependency property directly and bypass this setter, so any logic placed here would not
        /// run for them.
        /// </summary>
        public string HeaderText
        {
            get
            {
                return (string)this.GetValue(CommonMessageUserControl.HeaderTextProperty);
            }
            set
            {
                this.SetValue(CommonMessageUserControl.HeaderTextProperty, value);
            }
        }

        public string SubHeaderText
        {
            get
            {
                return (string)this.GetValue(CommonMessageUserControl.SubHeaderTextProperty);
            }
            set
            {
                this.SetValue(CommonMessageUserControl.SubHeaderTextProperty, value);
            }
        }

        public string DescriptionText
        {
            get
            {
                return (string)this.GetValue(CommonMessageUserControl.DescriptionTextProperty);
            }
            set
            {
                this.SetValue(CommonMessageUserControl.DescriptionTextProperty, value);
            }
        }

        #endregion
    }
}
