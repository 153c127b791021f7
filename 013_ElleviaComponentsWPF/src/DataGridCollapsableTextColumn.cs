/*
 * A text column with the same Hide, Parent and HideColumnCommand behaviour as the collapsable
 * template column. Its cell TextBlock style is generated from HorizontalContentAlignment. Every
 * alignment change replaces ElementStyle as a whole, so a style assigned directly is lost the next
 * time the alignment changes.
 */
using System.Windows;
using System.Windows.Controls;
using GLibNET.WPF;

namespace Ellevia.Components.WPF
{
  public class DataGridCollapsableTextColumn : DataGridTextColumn
  {
    public DataGridCollapsableTextColumn()
    {
      HideColumnCommand = new RelayCommand(HideColumn, (arg) => true);

      // Set explicitly because the change callback does not run for the property's default value
      // of Center.
      ElementStyle = GenerateStyle(HorizontalAlignment.Center);
    }

    /// <summary>
    /// Left and Right map directly; Center and Stretch both become centred text. Each style sets a
    /// margin of 5 on the left and 2 on the right, and it is sealed so it can no longer be modified
    /// once assigned.
    /// </summary>
    private static Style GenerateStyle(HorizontalAlignment alignment)
    {
      TextAlignment ta;
      switch (alignment)
      {
        case HorizontalAlignment.Left:
          ta = TextAlignment.Left;
          break;
        case HorizontalAlignment.Right:
          ta = TextAlignment.Right;
          break;
        default:
          ta = TextAlignment.Center;
          break;
      }

      Style style = new Style(typeof(TextBlock))
      {
        Setters = {
          new Setter(TextBlock.MarginProperty, new Thickness(5, 0, 2, 0)),
          new Setter(TextBlock.TextAlignmentProperty,ta)
        }
      };
      style.Seal();
      return style;
    }

    public static readonly DependencyProperty HideProperty =
      DependencyProperty.Register("Hide", typeof(bool), typeof(DataGridCollapsableTextColumn),
          new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange, (obj, args) =>
          {
            DataGridCollapsableTextColumn Column = obj as DataGridCollapsableTextColumn;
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
      DependencyProperty.Register("Parent", typeof(DataGrid), typeof(DataGridCollapsableTextColumn), new PropertyMetadata(null));
    public DataGrid Parent
    {
      get { return (DataGrid)GetValue(ParentProperty); }
      set { SetValue(ParentProperty, value); }
    }

    /// <summary>
    /// Each change builds a fresh style with GenerateStyle and replaces the column's ElementStyle
    /// with it.
    /// </summary>
    public static readonly DependencyProperty HorizontalContentAlignmentProperty =
      DependencyProperty.Register("HorizontalContentAlignment", typeof(HorizontalAlignment), typeof(DataGridCollapsableTextColumn),
          new PropertyMetadata(HorizontalAlignment.Center, (sender, args) =>
          {
            DataGridCollapsableTextColumn CollapsableColumn = sender as DataGridCollapsableTextColumn;
            switch ((HorizontalAlignment)args.NewValue)
            {
              case HorizontalAlignment.Left:
                CollapsableColumn.ElementStyle = GenerateStyle(HorizontalAlignment.Left);
                break;
              case HorizontalAlignment.Right:
                CollapsableColumn.ElementStyle = GenerateStyle(HorizontalAlignment.Right);
                break;
              default:
                CollapsableColumn.ElementStyle = GenerateStyle(HorizontalAlignment.Center);
                break;
            }
          }));
    public HorizontalAlignment HorizontalContentAlignment
    {
      get { return (HorizontalAlignment)GetValue(HorizontalContentAlignmentProperty); }
      set { SetValue(HorizontalContentAlignmentProperty, value); }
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
