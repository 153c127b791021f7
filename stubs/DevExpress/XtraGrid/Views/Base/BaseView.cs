// Stand-in for DevExpress.XtraGrid.Views.Base.BaseView (DevExpress WinForms): a view of a grid's data
// source. Every export writes the view's columns and the rows of the data source (a DataTable or a list of
// rows) to the named file as plain text: a header line, then one line per row, cells separated by tabs
// (commas for CSV).
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract class BaseView
    {
        public GridControl GridControl { get; internal set; }

        /// <summary>The field names of the view's columns.</summary>
        protected internal List<string> ColumnNames { get; } = new List<string>();

        public void ExportToXlsx(string filePath) => WriteText(filePath, "\t");

        public void ExportToXls(string filePath) => WriteText(filePath, "\t");

        public void ExportToHtml(string filePath) => WriteText(filePath, "\t");

        public void ExportToMht(string filePath) => WriteText(filePath, "\t");

        public void ExportToCsv(string filePath) => WriteText(filePath, ",");

        public void ExportToText(string filePath) => WriteText(filePath, "\t");

        protected IEnumerable<DataRow> Rows =>
            (GridControl?.DataSource as DataTable)?.Rows.Cast<DataRow>() ?? Enumerable.Empty<DataRow>();

        /// <summary>The lines written above the rows: the column header line.</summary>
        protected virtual IEnumerable<string> HeaderLines(string separator)
        {
            yield return string.Join(separator, ColumnNames);
        }

        protected internal void WriteText(string filePath, string separator)
        {
            var lines = new List<string>(HeaderLines(separator));
            foreach (DataRow row in Rows)
                lines.Add(string.Join(separator, ColumnNames.Select(name => row.Table.Columns.Contains(name) ? row[name]?.ToString() : "")));
            File.WriteAllLines(filePath, lines);
        }
    }
}
