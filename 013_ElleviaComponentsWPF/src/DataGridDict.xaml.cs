/*
 * Loads the XAML resource dictionary and picks a DataGrid column header style from it.
 */
using System.Windows;

namespace Ellevia.Components.WPF
{
    partial class DataGridDict : ResourceDictionary
    {
        public DataGridDict()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds a new DataGridDict on every call, loading its XAML again, and returns the entry
        /// for name, or null if the key is absent.
        /// </summary>
        public static object GetResource(string name)
        {
            DataGridDict d = new DataGridDict();
            return d[name];
        }
    }

    public class ColumnHeaderStyleSelector : System.Windows.Controls.StyleSelector
    {
        /// <summary>
        /// Uses the second header style when the DataGrid found above the container has at least
        /// one PlacedOverColumns entry, and the default header style otherwise.
        /// </summary>
        public override System.Windows.Style SelectStyle(object item, System.Windows.DependencyObject container)
        {
            var tmp = container.GetParent<DataGrid>();
            if (tmp != null && tmp.PlacedOverColumns != null && tmp.PlacedOverColumns.Count > 0)
            {
                return (System.Windows.Style)DataGridDict.GetResource("GDataGridSecondColumnHeaderStyle");
            }
            else
            {
                return (System.Windows.Style)DataGridDict.GetResource("GDataGridColumnHeaderStyle");
            }
        }
    }
}
