/*
 * Exports a grid to a file that the user picks, and converts WPF images to bitmap data. ShowDialog
 * stores an optional image, asks for a file name, and builds the grid through the supplied
 * factory. It then picks the export route from the file name: most formats go through the grid's
 * main view, while pdf and rtf go through a printable link set to landscape, one page wide.
 * GetByteArrayFromBitmap falls back to the image stored by the latest ShowDialog call when it is
 * given null, so that fallback depends on ShowDialog having run first. The static converters
 * encode an Image's source as BMP in memory.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Windows.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using System.IO;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace Ellevia.Components.WPF.Export
    
{
    public class Export
    {
        /// <summary>
        /// createGrid runs only after the dialog returns true, so cancelling never builds a grid.
        /// </summary>
        public void ShowDialog(Func<GridControl> createGrid, object exportEmptyImage = null)
        {
            SaveFileDialog Dialog = new SaveFileDialog()
            {

                #region Filter
                Filter = "Excel file|*.xlsx" +
                    "| Excel file|*.xls " +
                    "| Pdf file|*.pdf" +
                    "| Html file|*.html" +
                    "| Mht file|*.mht" +
                    "| Csv file|*.csv " +
                    "| Rtf file|*.rtf " +
                    "| Text file|*.txt"
                #endregion
            };

            // Any other argument, including null, clears ExportImage, so an image passed to an
            // earlier call does not carry over.
            if (exportEmptyImage is System.Windows.Controls.Image)
            {
                ExportImage = exportEmptyImage as System.Windows.Controls.Image;
            }
            else
            {
                ExportImage = null;
            }

            // ShowDialog returns bool?; comparing with true treats both false and null as cancel.
            if (Dialog.ShowDialog() == true)
            {

                var grid = createGrid();

                #region Default Printer Setting
                // Only the pdf and rtf branches use this link; the other formats are written by
                // grid.MainView.
                PrintableComponentLink link = new PrintableComponentLink(new PrintingSystem())
                {
                    Component = grid
                };

                link.CreateDocument();

                link.Landscape = true;

                // A value of 1 scales the document so its width fits on one page.
                link.PrintingSystem.Document.AutoFitToPagesWidth = 1;

                #endregion

                var filename = Dialog.FileName;
                try
                {
                    // The substring tests run in order, and ".xls" is a substring of ".xlsx", so
                    // xlsx must be tested first; otherwise "report.xlsx" would take the xls
                    // branch. A name that matches none of the tests writes nothing and shows no
                    // message.
                    if (filename.Contains(".xlsx"))
                    {
                        grid.MainView.ExportToXlsx(filename);
                    }
                    else
                        if (filename.Contains(".xls"))
                    {
                        grid.MainView.ExportToXls(filename);
                    }
                    else
                            if (filename.Contains(".pdf"))
                    {
                        link.ExportToPdf(filename);
                    }
                    else
                                if (filename.Contains(".html"))
                    {
                        grid.MainView.ExportToHtml(filename);
                    }
                    else
                                    if (filename.Contains(".mht"))
                    {
                        grid.MainView.ExportToMht(filename);
                    }
                    else
                                        if (filename.Contains(".csv"))
                    {
                        grid.MainView.ExportToCsv(filename);
                    }
                    else
                                            if (filename.Contains(".rtf"))
                    {
                        link.ExportToRtf(filename);
                    }
                    else
                                                if (filename.Contains(".txt"))
                    {
                        grid.MainView.ExportToText(filename);
                    }

                }
                catch (Exception ex)
                {
                    // Export errors are shown to the user and not rethrown, so the caller cannot
                    // tell whether the export succeeded.
                    System.Windows.MessageBox.Show("Export failed: " + ex.Message, "Export", MessageBoxButton.OK, MessageBoxImage.Error);
                }

            }
        }

        /// <summary>
        /// Encodes the control's Source as BMP into memory and decodes it back as a GDI+ image.
        /// Source must be a BitmapSource, or the cast throws. The stream is left open because
        /// Image.FromStream needs it for the lifetime of the image.
        /// </summary>
        public static System.Drawing.Image ConvertWpfImageToImage(System.Windows.Controls.Image image)
        {
            if (image == null)
            {
                throw new ArgumentNullException("Image", "May not be null.");
            }

            
            BmpBitmapEncoder enc = new BmpBitmapEncoder();
            MemoryStream ms = new MemoryStream();
            enc.Frames.Add(BitmapFrame.Create((System.Windows.Media.Imaging.BitmapSource)image.Source));
            enc.Save(ms);
            return System.Drawing.Image.FromStream(ms);
        }

        /// <summary>
        /// Same BMP encoding as ConvertWpfImageToImage, but returns the raw encoded bytes, so
        /// nothing depends on the stream staying open.
        /// </summary>
        public static byte[] ConvertWpfImageToByteArray(System.Windows.Controls.Image image)
        {
            if (image == null)
            {
                throw new ArgumentNullException("Image", "May not be null.");
            }
            BmpBitmapEncoder enc = new BmpBitmapEncoder();
            MemoryStream ms = new MemoryStream();
            enc.Frames.Add(BitmapFrame.Create((System.Windows.Media.Imaging.BitmapSource)image.Source));
            enc.Save(ms);
            return ms.ToArray();
        }

        /// <summary>
        /// Set only by ShowDialog; it may be null or an Image without a Source.
        /// </summary>
        private System.Windows.Controls.Image ExportImage { get; set; }
        /// <summary>
        /// Returns, in order of the checks: the stored image's BMP bytes when imageSource is null
        /// and a stored image with a Source exists; null for any other null input; null if encoding
        /// fails; otherwise imageSource encoded as BMP.
        /// </summary>
        public byte[] GetByteArrayFromBitmap(BitmapImage imageSource)
        {
            if (imageSource == null && ExportImage != null && ExportImage.Source != null)
            {
                return ConvertWpfImageToByteArray(ExportImage);
            }

            byte[] byteArray = new byte[0];
            if (imageSource != null)
            {

                BmpBitmapEncoder imgEncoder = new BmpBitmapEncoder();

                imgEncoder.Frames.Add(BitmapFrame.Create(imageSource));
                using (var memstream = new MemoryStream())
                {
                    try
                    {

                        imgEncoder.Save(memstream);
                        byteArray = memstream.ToArray();
                    }
                    catch (Exception ex)
                    {

                        // An encoding failure returns null instead of throwing; the finally block
                        // still runs before the return.
                        return null;
                    }
                    finally
                    {
                        memstream.Dispose();
                        memstream.Close();
                        imgEncoder = null;
                    }

                }
                imgEncoder = null;
            }
            else
                return null;

            return byteArray;
        }
   
    }
}
