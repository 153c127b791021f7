// Stand-in for DevExpress.XtraGrid.Columns.GridColumn (DevExpress WinForms): a grid view's column, bound to
// a field of the data source by name.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        public string FieldName { get; set; }

        public bool Visible { get; set; }

        public int Width { get; set; }

        public RepositoryItem ColumnEdit { get; set; }
    }
}
