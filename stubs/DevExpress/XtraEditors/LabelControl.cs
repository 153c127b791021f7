// Stand-in for DevExpress.XtraEditors.LabelControl (DevExpress WinForms): a label.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
    }
}
