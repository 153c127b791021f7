/*
 * Shows a user control in a new modal WPF window owned by a native window handle, so it stays
 * above that window and is centred on it. After the window closes, the content is released so the
 * control can be placed in another window.
 */
using System;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows;
using System.Windows.Media;

namespace ElleviaActionsDlgsWPF
{
    public static class Win32Helper
    {
        public static void ShowParented(IntPtr parent, UserControl uc)
        {
            var w = new Window
            {
                Title = "Select ELLEVIA action",
                Background = Brushes.Black,
                Content = uc,
                Height = 510,
                Width = 680,
                WindowStartupLocation = WindowStartupLocation.CenterOwner
            };

            var wih = new WindowInteropHelper(w);
            wih.Owner = parent;
            
            
            w.ShowDialog();
            // Frees the control for the next window.
            w.Content = null;

        }
    }
}
