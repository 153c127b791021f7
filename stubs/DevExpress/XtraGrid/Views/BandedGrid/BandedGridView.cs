// Stand-in for DevExpress.XtraGrid.Views.BandedGrid (DevExpress WinForms): a grid view whose columns sit
// under bands. Its exports write a line of band captions (each over the band's first column) above the
// column header line; a band that is not in the view's Bands has no caption there.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Columns = new BandedGridColumnCollection(this);
        }

        public GridBandCollection Bands { get; } = new GridBandCollection();

        public BandedGridColumnCollection Columns { get; }

        public int RowHeight { get; set; }

        public ViewPrintAppearances AppearancePrint { get; } = new ViewPrintAppearances();

        protected override IEnumerable<string> HeaderLines(string separator)
        {
            if (Bands.Count > 0)
            {
                GridBand previous = null;
                yield return string.Join(separator, Columns.Select(column =>
                {
                    GridBand band = Bands.Contains(column.OwnerBand) ? column.OwnerBand : null;
                    string caption = band != null && band != previous ? band.Caption : "";
                    previous = band;
                    return caption;
                }));
            }
            foreach (string line in base.HeaderLines(separator))
                yield return line;
        }
    }

    public class GridBand
    {
        public string Caption { get; set; }
    }

    public class GridBandCollection : List<GridBand>
    {
    }

    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
    }

    public class BandedGridColumnCollection : List<BandedGridColumn>
    {
        private readonly BandedGridView view;

        internal BandedGridColumnCollection(BandedGridView view)
        {
            this.view = view;
        }

        public BandedGridColumn this[string fieldName] => this.FirstOrDefault(column => column.FieldName == fieldName);

        /// <summary>Adds a column bound to the data source's field of that name.</summary>
        public BandedGridColumn AddField(string fieldName)
        {
            var column = new BandedGridColumn { FieldName = fieldName };
            Add(column);
            view.ColumnNames.Add(fieldName);
            return column;
        }
    }

    public class ViewPrintAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    public class AppearanceObject
    {
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }
}
