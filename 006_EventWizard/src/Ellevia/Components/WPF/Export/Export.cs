/*
 * Exports a DevExpress grid to a file the user picks in a save dialog, choosing the exporter from
 * the file name's extension, and converts WPF images to GDI+ images or BMP byte arrays. ShowDialog
 * stores an optional fallback image in ExportImage before it builds the grid.
 * GetByteArrayFromBitmap falls back to that image when it gets no bitmap, so the instance's state
 * links the two calls. Export errors are shown in a message box instead of being thrown.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.DataNodes;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrintingLinks;
using Ellevia.Components.WPF;
using ElleviaDataBinding;

namespace Ellevia.Components.WPF.Export
{
  class Export
  {
    /// <summary>
    /// Holds the fallback image for GetByteArrayFromBitmap. ShowDialog resets it on each call, to
    /// null when no Image is passed.
    /// </summary>
    private Image ExportImage { get; set; }

    /// <summary>
    /// ShowDialog
    /// </summary>
    public void ShowDialog(Func<GridControl> createGrid,object exportEmptyImage = null)
    {
      Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();
      dialog.Filter = "Excel file|*.xlsx" +
                      "| Excel file|*.xls " +
                      "| Pdf file|*.pdf" +
                      "| Html file|*.html" +
                      "| Mht file|*.mht" +
                      "| Csv file|*.csv " +
                      "| Rtf file|*.rtf " +
                      "| Text file|*.txt";

      // The image is stored before createGrid runs, so code called while the grid is built can
      // already reach it through this instance.
      if (exportEmptyImage is Image)
      {
        ExportImage = exportEmptyImage as Image;
      }
      else
      {
        ExportImage = null;
      }

      var res = dialog.ShowDialog();
      if (res == true)
      {
        // The grid is only built after the user confirms the dialog. Cancelling creates nothing
        // and writes no file.
        var devExpressGrid = createGrid.Invoke();

        // The printable link is only used for PDF and RTF, which take the landscape, one-page-wide
        // layout set below. The other formats export straight from the grid's main view.
        var printableLink = new PrintableComponentLink(new PrintingSystem());

        printableLink.Component = devExpressGrid;
        printableLink.CreateDocument();
        printableLink.Landscape = true;
        printableLink.PrintingSystem.Document.AutoFitToPagesWidth = 1;

        var fileName = dialog.FileName;
        try
        {
          // The ".xlsx" test must come before ".xls", because "report.xlsx" also contains ".xls"
          // and would otherwise be written in the older format. A name that matches none of the
          // extensions writes nothing.
          if (fileName.Contains(".xlsx"))
          {
            devExpressGrid.MainView.ExportToXlsx(fileName);
          }
          else if (fileName.Contains(".xls"))
          {
            devExpressGrid.MainView.ExportToXls(fileName);
          }
          else if (fileName.Contains(".pdf"))
          {
            printableLink.ExportToPdf(fileName);
          }
          else if (fileName.Contains(".html"))
          {
            devExpressGrid.MainView.ExportToHtml(fileName);
          }
          else if (fileName.Contains(".mht"))
          {
            devExpressGrid.MainView.ExportToMht(fileName);
          }
          else if (fileName.Contains(".csv"))
          {
            devExpressGrid.MainView.ExportToCsv(fileName);
          }
          else if (fileName.Contains(".rtf"))
          {
            printableLink.ExportToRtf(fileName);
          }
          else if (fileName.Contains(".txt"))
          {
            devExpressGrid.MainView.ExportToText(fileName);
          }
        }
        catch (Exception ex)
        {
          // Any exporter failure, such as a file locked by another program, ends here, and the
          // method returns normally.
          System.Windows.MessageBox.Show("Export failed: " + ex.Message, "Export", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
        }
      }
    }

    public static System.Drawing.Image ConvertWpfImageToImage(System.Windows.Controls.Image image)
    {
      if (image == null)
      {
        throw new ArgumentNullException("Image", "May not be null.");
      }

      BmpBitmapEncoder encoder = new BmpBitmapEncoder();
      MemoryStream memoryStream = new MemoryStream();
      // Throws when Source is null or is not a BitmapSource. Only a null Image is checked above.
      encoder.Frames.Add(BitmapFrame.Create((BitmapSource)image.Source));
      encoder.Save(memoryStream);

      return System.Drawing.Image.FromStream(memoryStream);
    }

    public static byte[] ConvertWpfImageToByteArray(System.Windows.Controls.Image image)
    {
      if (image == null)
      {
        throw new ArgumentNullException("Image", "May not be null.");
      }

      BmpBitmapEncoder encoder = new BmpBitmapEncoder();
      MemoryStream memoryStream = new MemoryStream();
      encoder.Frames.Add(BitmapFrame.Create((BitmapSource)image.Source));
      encoder.Save(memoryStream);

      return memoryStream.ToArray();
    }

    public byte[] GetByteArrayFromBitmap(BitmapImage imageSource)
    {
      // With no bitmap passed, the stored fallback image is encoded instead, but only if it exists
      // and has a source.
      if (imageSource == null && ExportImage != null && ExportImage.Source != null)
      {
        return ConvertWpfImageToByteArray(ExportImage);
      }

      byte[] outArray = new byte[] { };
      if (imageSource != null)
      {
        BmpBitmapEncoder bitmapEncoder = new BmpBitmapEncoder();
        bitmapEncoder.Frames.Add(BitmapFrame.Create(imageSource));

        using (MemoryStream memoryStream = new MemoryStream())
        {
          try
          {
            bitmapEncoder.Save(memoryStream);
            outArray = memoryStream.ToArray();
          }
          catch (Exception) { return null; }
          finally
          {
            memoryStream.Dispose();
            memoryStream.Close();
            bitmapEncoder = null;
          }
        }

        bitmapEncoder = null;
      }
      else
      {
        // A null result means there was nothing to encode, either no bitmap and no usable
        // fallback, or a failed encode.
        return null;
      }
      return outArray;
    }

  }
}
