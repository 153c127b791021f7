/*
 * Converts a GDI+ bitmap into a WPF BitmapSource through a native GDI bitmap handle, which is
 * released once WPF has built its image from it.
 */
using System;
using System.Linq;

using System.Windows.Media.Imaging;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Microsoft.Win32;
using System.Windows.Forms;
using GLibNET.WPF;

namespace SAMControls
{
    /// <summary>
    /// Overriding as seen on http://stackoverflow.com/questions/1118496/wpf-images-from-resources-as-system-drawing-bitmap
    /// </summary>
    public static class BitmapConversion
    {
        /// <summary>
        /// Native GDI call that frees the handle created by GetHbitmap.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        public static BitmapSource BitmapToBitmapSource(System.Drawing.Bitmap source)
        {
            // GetHbitmap creates a new GDI object that the caller must delete.
            IntPtr hBitmap = source.GetHbitmap();
            try
            {
                // Zero palette handle, empty rectangle and empty size options keep the whole
                // bitmap at its original size.
                return Imaging.CreateBitmapSourceFromHBitmap(
                               hBitmap,
                               IntPtr.Zero,
                               Int32Rect.Empty,
                               BitmapSizeOptions.FromEmptyOptions());
            }
            finally
            {
                // This runs in finally, so the handle is freed even if the conversion throws;
                // without it each call leaks a GDI handle.
                DeleteObject(hBitmap);
            }
        }
    }
}
