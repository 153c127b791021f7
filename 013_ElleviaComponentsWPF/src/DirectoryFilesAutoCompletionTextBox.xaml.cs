/*
 * Auto-completion text box preset with the directory-and-files behavior. Its DirectoryRootPath and
 * FileSearchPattern are copied into that behavior when they change.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Threading;

namespace Ellevia.Components.WPF
{
    public class DirectoryFilesAutoCompletionTextBox : AutoCompletionTextBox
    {
        /// <summary>
        /// The root is copied only on change, so the behavior starts with a null root, which it
        /// treats like empty.
        /// </summary>
        public static readonly DependencyProperty DirectoryRootPathProperty = DependencyProperty.Register("DirectoryRootPath", typeof(String), typeof(DirectoryFilesAutoCompletionTextBox), new PropertyMetadata(String.Empty, (s, e) => {
            DirectoryFilesAutoCompletionTextBox tb = s as DirectoryFilesAutoCompletionTextBox;
            if ((tb != null) && (tb.Behavior is DirectoryFilesAutoCompletionBehavior))
            {
                (tb.Behavior as DirectoryFilesAutoCompletionBehavior).DirectoryRootPath = e.NewValue as String;
            }
        }));

        /// <summary>
        /// The default "*.*" lists every file. Several patterns are joined with '|'.
        /// </summary>
        public static readonly DependencyProperty FileSearchPatternProperty = DependencyProperty.Register("FileSearchPattern", typeof(String), typeof(DirectoryFilesAutoCompletionTextBox), new PropertyMetadata("*.*", (s, e) => {
            DirectoryFilesAutoCompletionTextBox tb = s as DirectoryFilesAutoCompletionTextBox;
            if ((tb != null) && (tb.Behavior is DirectoryFilesAutoCompletionBehavior))
            {
                (tb.Behavior as DirectoryFilesAutoCompletionBehavior).FileSearchPattern = e.NewValue as String;
            }
        }));

        static DirectoryFilesAutoCompletionTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DirectoryFilesAutoCompletionTextBox), new FrameworkPropertyMetadata(typeof(DirectoryFilesAutoCompletionTextBox)));
        }

        public DirectoryFilesAutoCompletionTextBox()
        {
            // Change callbacks do not fire for default values, so the default pattern is copied
            // here. Without this line, the behavior's pattern would stay null until
            // FileSearchPattern is set.
            Behavior = new DirectoryFilesAutoCompletionBehavior() { FileSearchPattern = FileSearchPattern };
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Keeps outside clicks from closing the popup. The base class still closes it on focus
            // loss, Enter, Escape, item clicks and deactivation.
            PART_POPUP.StaysOpen = true;
        }

        public String DirectoryRootPath
        {
            get { return (String)GetValue(DirectoryRootPathProperty); }
            set { SetValue(DirectoryRootPathProperty, value); }
        }

        public String FileSearchPattern
        {
            get { return (String)GetValue(FileSearchPatternProperty); }
            set { SetValue(FileSearchPatternProperty, value); }
        }
    }
}
