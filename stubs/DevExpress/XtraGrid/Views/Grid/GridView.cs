// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView (DevExpress WinForms): a table view whose columns are
// taken from the grid's data source.
using System.Data;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : BaseView
    {
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary>One column per column of the data source.</summary>
        public void PopulateColumns()
        {
            ColumnNames.Clear();
            if (GridControl?.DataSource is DataTable table)
                foreach (DataColumn column in table.Columns)
                    ColumnNames.Add(column.ColumnName);
        }

        /// <summary>Column widths only matter on screen and in print.</summary>
        public void BestFitColumns()
        {
        }
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
    }
}
