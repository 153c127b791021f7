/*
 * List item control for time ranges, built on AppendListBoxItemBase, with a bindable Selected flag
 * that defaults to false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Ellevia.Components.WPF;


namespace EventWizard.Controls
{
    public partial class TimeRangeItem : AppendListBoxItemBase
    {
        public TimeRangeItem()
        {
            InitializeComponent();
        }
        public static readonly DependencyProperty SelectedProperty = DependencyProperty.Register("Selected", typeof(Boolean), typeof(TimeRangeItem), new PropertyMetadata(false));

        
        public override string ItemSourceString
        {
            get
            {
                // Returns the short type name of TimeRange, without its namespace.
                return typeof(TimeRange).Name;
            }
        }
        /// <summary>
        /// Editing is not supported here; it always reports false.
        /// </summary>
        public override bool Edit()
        {
            return false;
        }

        /// <summary>
        /// Always returns null instead of a copy.
        /// </summary>
        public override object GetCopy()
        {
            return null;
        }

        /// <summary>
        /// Plain auto-property; any value is stored without checks.
        /// </summary>
        public override object MetaInformation
        {
            get;
            set;
        }


        public bool Selected
        {
            get { return (Boolean)GetValue(SelectedProperty); }
            set { SetValue(SelectedProperty, value); }
        }
    }
}
