/*
 * Directory picker control: a button opens a folder browser, and the chosen folder is written into
 * the text box, relative to DirectoryRootPath when a root is set.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Ellevia.Components.WPF;


namespace EventWizard.Controls
{
    public partial class SelectDirectory : System.Windows.Controls.UserControl
    {
        public SelectDirectory()
        {
            InitializeComponent();
        }

        #region Dependency Properties
        public static readonly DependencyProperty DirectoryRootPathProperty = DependencyProperty.Register("DirectoryRootPath", typeof(String), typeof(SelectDirectory), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty SelectedDirectoryProperty = DependencyProperty.Register("SelectedDirectory", typeof(String), typeof(SelectDirectory), new PropertyMetadata(string.Empty));
        #endregion

        #region Properties
        public String DirectoryRootPath
        {
            get { return (String)GetValue(DirectoryRootPathProperty); }
            set { SetValue(DirectoryRootPathProperty, value); }
        }
        public String SelectedDirectory
        {
            get { return (String)GetValue(SelectedDirectoryProperty); }
            set { SetValue(SelectedDirectoryProperty, value); }
        }
        #endregion

        /// <summary>
        /// The dialog opens at the root when one is set; cancelling leaves the text box untouched.
        /// </summary>
        private void BackupSubFolderButtonClick(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
            if (!String.IsNullOrEmpty(DirectoryRootPath)) dlg.SelectedPath = DirectoryRootPath;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (!String.IsNullOrEmpty(DirectoryRootPath))
                {
                    // Trailing separators are removed so the prefix test below works whether or
                    // not the root ends with one.
                    string root = DirectoryRootPath.TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar);
                    // The selection must be longer than root plus a separator, start with the root
                    // as an exact case-sensitive match, and have a separator right after it.
                    // Example: root C:\Data\ becomes C:\Data, and C:\Data\Logs yields Logs.
                    if (dlg.SelectedPath.Length > root.Length + 1 && root == dlg.SelectedPath.Substring(0, root.Length)
                        && (dlg.SelectedPath[root.Length] == System.IO.Path.DirectorySeparatorChar || dlg.SelectedPath[root.Length] == System.IO.Path.AltDirectorySeparatorChar))
                    {
                        // A selection equal to the root or outside it leaves the text unchanged,
                        // though the caret and focus below are still moved.
                        this.PART_TEXTBOX.Text = dlg.SelectedPath.Substring(root.Length + 1);
                    }
                }
                else
                {
                    this.PART_TEXTBOX.Text = dlg.SelectedPath;
                }
                // The caret goes to the end so the tail of a long path is visible.
                PART_TEXTBOX.CaretIndex = PART_TEXTBOX.Text.Length;
                this.PART_TEXTBOX.Focus();
            }
        }
    }
}
