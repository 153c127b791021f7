/*
 * Auto-completion text box preset with the directory behavior. Its DirectoryRootPath is copied
 * into that behavior whenever it changes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

namespace Ellevia.Components.WPF
{
    public class DirectoryAutoComplectionTextBox : AutoCompletionTextBox
    {
        /// <summary>
        /// Copies the value only on change, and only while Behavior is the directory behavior.
        /// Until then the behavior's root is null, which it treats like empty.
        /// </summary>
        public static readonly DependencyProperty DirectoryRootPathProperty = DependencyProperty.Register("DirectoryRootPath", typeof(String), typeof(DirectoryAutoComplectionTextBox), new PropertyMetadata(String.Empty, (s, e) => {
            DirectoryAutoComplectionTextBox tb = s as DirectoryAutoComplectionTextBox;
            if ((tb != null) && (tb.Behavior is DirectoryAutoComplectionBehavior))
            {
                (tb.Behavior as DirectoryAutoComplectionBehavior).DirectoryRootPath = e.NewValue as String;
            }
        }));

        static DirectoryAutoComplectionTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DirectoryAutoComplectionTextBox), new FrameworkPropertyMetadata(typeof(DirectoryAutoComplectionTextBox)));
        }

        public DirectoryAutoComplectionTextBox()
        {
            Behavior = new DirectoryAutoComplectionBehavior();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // StaysOpen keeps outside clicks from closing the popup. The base class closes it on
            // focus loss, Escape, Enter, an item click or app deactivation.
            PART_POPUP.StaysOpen = true;
        }

        public String DirectoryRootPath
        {
            get { return (String)GetValue(DirectoryRootPathProperty); }
            set { SetValue(DirectoryRootPathProperty, value); }
        }
    }
}
