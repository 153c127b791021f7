// Stand-in for DevExpress.Utils.HorzAlignment (DevExpress WinForms).
namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Near,
        Center
    }
}
