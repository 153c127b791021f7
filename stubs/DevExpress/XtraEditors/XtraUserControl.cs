// Stand-in for DevExpress.XtraEditors.XtraUserControl (DevExpress WinForms): a skinned user control.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
    }
}
