// Stand-in for DevExpress.XtraPrinting.PrintableComponentLink (DevExpress WinForms): prints a component.
// PDF and RTF exports of a grid write its main view's rows as plain text, as the grid's own exports do.
using DevExpress.XtraGrid;

namespace DevExpress.XtraPrinting
{
    public class PrintableComponentLink
    {
        public PrintableComponentLink(PrintingSystem printingSystem)
        {
            PrintingSystem = printingSystem;
        }

        public PrintingSystem PrintingSystem { get; }

        public object Component { get; set; }

        public bool Landscape { get; set; }

        public void CreateDocument()
        {
        }

        public void ExportToPdf(string filePath) => (Component as GridControl)?.MainView?.WriteText(filePath, "\t");

        public void ExportToRtf(string filePath) => (Component as GridControl)?.MainView?.WriteText(filePath, "\t");
    }
}
