// Stand-in for DevExpress.XtraPrinting.PrintingSystem (DevExpress WinForms): holds the document settings;
// Begin/End bracket drawing.
namespace DevExpress.XtraPrinting
{
    public class PrintingSystem
    {
        public Document Document { get; } = new Document();

        public void Begin()
        {
        }

        public void End()
        {
        }
    }

    public class Document
    {
        public float AutoFitToPagesWidth { get; set; }
    }
}
