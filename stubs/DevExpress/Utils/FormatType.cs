// Stand-in for DevExpress.Utils.FormatType (DevExpress WinForms): how a column's values are formatted.
namespace DevExpress.Utils
{
    public enum FormatType
    {
        None
    }
}
