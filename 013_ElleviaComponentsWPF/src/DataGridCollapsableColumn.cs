/*
 * A template column that can be hidden. Setting Hide switches Visibility between Collapsed and
 * Visible, and HideColumnCommand, which can always execute, flips Hide so a menu item or button
 * can bind to it. The custom DataGrid sets Parent when the column is added to its Columns
 * collection.
 */
using System.Windows;
using System.Windows.Controls;
using GLibNET.WPF;


namespace Ellevia.Components.WPF
{
  public class DataGridCollapsableColumn : DataGridTemplateColumn
  {
    public DataGridCollapsableColumn()
    {
      HideColumnCommand = new RelayCommand(HideColumn, (arg) => true);
    }

    public static readonly DependencyProperty HideProperty =
      DependencyProperty.Register("Hide", typeof(bool), typeof(DataGridCollapsableColumn),
          new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange, (obj, args) =>
          {
            DataGridCollapsableColumn Column = obj as DataGridCollapsableColumn;
            if (!(bool)args.NewValue)
            {
              Column.Visibility = Visibility.Visible;
            }
            else
            {
              Column.Visibility = Visibility.Collapsed;
            }
          }));
    public bool Hide
    {
      get { return (bool)GetValue(HideProperty); }
      set { SetValue(HideProperty, value); }
    }

    public static readonly DependencyProperty ParentProperty =
      DependencyProperty.Register("Parent", typeof(DataGrid), typeof(DataGridCollapsableColumn), new PropertyMetadata(null));
    public DataGrid Parent
    {
      get { return (DataGrid)GetValue(ParentProperty); }
      set { SetValue(ParentProperty, value); }
    }

    public RelayCommand HideColumnCommand { get; set; }

    /// <summary>
    /// The command argument is ignored; each invocation inverts the current state.
    /// </summary>
    private void HideColumn(object Arg = null)
    {
      Hide = !Hide;
    }
  }
}
