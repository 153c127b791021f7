// Stand-in for DevExpress.XtraEditors.Drawing.BaseEditPainter (DevExpress WinForms): draws an editor.
namespace DevExpress.XtraEditors.Drawing
{
    public class BaseEditPainter
    {
    }
}
