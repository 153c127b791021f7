// Stand-in for DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo (DevExpress WinForms): an editor's layout.
namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
    }
}
