/*
 * Extends the stock WPF DataGrid with four behaviours. It can stretch one column so the columns
 * fill the viewport: the column flagged with the attached IsMainColumn property, or else the
 * visible column with the highest DisplayIndex. It sizes a band of PlacedOverColumn header items
 * so each spans a run of columns. It can add a context menu listing the columns, and it makes a
 * row click toggle selection. The Loaded handler caches the inner ScrollViewer, and both scrolling
 * and reordering later feed into UpdateColumnSize. UpdateColumnSize always refreshes the header
 * band before it does the fill.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Interactivity;
using System.Windows.Input;


namespace Ellevia.Components.WPF
{
  /// <summary>
  /// A header item that covers columns in collection order. Its span starts where the previous
  /// item's span ended and stops before index LastColumn. With LastColumn values 2 and 5, two items
  /// cover columns 0–1 and 2–4. The default of int.MaxValue makes an item take every remaining
  /// column.
  /// </summary>
  public class PlacedOverColumn : DependencyObject
  {

    public static readonly DependencyProperty LastColumnProperty = DependencyProperty.Register("LastColumn", typeof(int), typeof(PlacedOverColumn), new PropertyMetadata(int.MaxValue));
    public int LastColumn
    {
      get { return (int)GetValue(LastColumnProperty); }    
      set { SetValue(LastColumnProperty, value); }
    }
    public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(object), typeof(PlacedOverColumn), new PropertyMetadata(null));
    public object Content
    {
      get { return GetValue(ContentProperty); }
      set { SetValue(ContentProperty, value); }
    }
  }

  public class DataGrid : System.Windows.Controls.DataGrid
  {
    static DataGrid()
    {
      LastColumnFillProperty = DependencyProperty.Register("LastColumnFill", typeof(bool), typeof(DataGrid), new FrameworkPropertyMetadata(false));
      CellAlignmentProperty = DependencyProperty.Register("CellAlignment", typeof(TextAlignment), typeof(DataGrid), new FrameworkPropertyMetadata(TextAlignment.Left));
      CreateContextMenuProperty = DependencyProperty.Register("CreateContextMenu", typeof(bool), typeof(DataGrid), new FrameworkPropertyMetadata(true));
      IsMainColumnProperty = DependencyProperty.RegisterAttached("IsMainColumn", typeof(bool), typeof(DataGrid), new FrameworkPropertyMetadata(false));
      // Makes the theme look up a default style keyed to this derived type, instead of using the
      // base DataGrid style.
      DefaultStyleKeyProperty.OverrideMetadata(typeof(DataGrid), new FrameworkPropertyMetadata(typeof(DataGrid)));
    }

    public DataGrid()
    {
      PlacedOverColumns = new ObservableCollection<PlacedOverColumn>();
      Loaded += new RoutedEventHandler(DataGrid_Loaded);
      Columns.CollectionChanged += Columns_CollectionChanged;
    }

    public ObservableCollection<PlacedOverColumn> PlacedOverColumns { get; set; }

    public static readonly DependencyProperty LastColumnFillProperty;
    public bool LastColumnFill
    {
      get { return (bool)GetValue(LastColumnFillProperty); }
      set { SetValue(LastColumnFillProperty, value); }
    }

    public static readonly DependencyProperty CellAlignmentProperty;
    public TextAlignment CellAlignment
    {
      get { return (TextAlignment)GetValue(CellAlignmentProperty); }
      set { SetValue(CellAlignmentProperty, value); }
    }

    public static readonly DependencyProperty CreateContextMenuProperty;
    public bool CreateContextMenu
    {
      get { return (bool)GetValue(CreateContextMenuProperty); }
      set { SetValue(CreateContextMenuProperty, value); }
    }

    public static readonly DependencyProperty IsMainColumnProperty;
    public static bool GetIsMainColumn(DependencyObject obj)
    {
      return (bool)obj.GetValue(IsMainColumnProperty);
    }

    public static void SetIsMainColumn(DependencyObject obj, bool value)
    {
      obj.SetValue(IsMainColumnProperty, value);
    }

    /// <summary>
    /// m_InternalViewer is cached the first time Loaded finds it. m_LastColumn remembers which
    /// column was last given a stretched width, so that width can be put back to Auto when the main
    /// column changes.
    /// </summary>
    ScrollViewer m_InternalViewer;
    DataGridColumn m_LastColumn;

    private void DataGrid_Loaded(object sender, RoutedEventArgs e)
    {
      // Loaded can fire more than once, so the null check keeps ScrollChanged from being
      // subscribed twice.
      if (m_InternalViewer == null)
      {
        m_InternalViewer = this.FindChild<ScrollViewer>();
        if (m_InternalViewer != null)
        { 
          m_InternalViewer.ScrollChanged += internalViewer_ScrollChanged;
        }
      }
     
      // A menu is built only when none is already set. Its ItemsSource is bound to Columns, so
      // each item is a column showing its Header. FindResource throws if the style key cannot be
      // resolved.
      if (CreateContextMenu && ContextMenu == null)
      {
        ContextMenu cm = new ContextMenu();
        Binding b = new Binding("Columns");
        b.Source = this;
        cm.SetBinding(ItemsControl.ItemsSourceProperty, b);
        cm.DisplayMemberPath = "Header";
        cm.ItemContainerStyle = (Style)FindResource("DataGridContextItemStyle");
        ContextMenu = cm;
      }
      UpdateColumnSize();
    }



    /// <summary>
    /// Only Add actions are handled, so columns brought in by Replace or Reset do not get Parent
    /// set.
    /// </summary>
    private void Columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (e.Action == NotifyCollectionChangedAction.Add)
      {
        foreach (object NewItem in e.NewItems)
        {
          if (NewItem is DataGridCollapsableColumn)
          {
            (NewItem as DataGridCollapsableColumn).Parent = this;
          }
          else if (NewItem is DataGridCollapsableTextColumn)
          {
            (NewItem as DataGridCollapsableTextColumn).Parent = this;
          }
        }
      }
    }

    protected override void OnColumnReordered(DataGridColumnEventArgs e)
    {
      base.OnColumnReordered(e);

      // If the column was dropped into the final position, the visible column just before it loses
      // its stretched width and the fill is recomputed. Otherwise the moved column itself is reset
      // to Auto. Example: with 4 columns and the moved one at index 3, GetLastColumn(3) returns
      // the visible column with DisplayIndex 2.
      if (e.Column.DisplayIndex == Columns.Count - 1)
      {
        DataGridColumn LastColumn = GetLastColumn(e.Column.DisplayIndex);
        if (LastColumn != null)
        {
          LastColumn.Width = DataGridLength.Auto;
        }
        UpdateColumnSize();
      }
      else
      {
        e.Column.Width = DataGridLength.Auto;
      }
    }

    private void internalViewer_ScrollChanged(object sender, ScrollChangedEventArgs e)
    {
      UpdateColumnSize();
    }

    /// <summary>
    /// Keeps the desired width from falling below a finite available width, so the grid always
    /// takes the full width offered. Example: available 800 and base desire 600 gives 800; with
    /// infinite available width, 600 stays.
    /// </summary>
    protected override Size MeasureOverride(Size availableSize)
    {
      Size newAvailableSize = base.MeasureOverride(availableSize);
      if (newAvailableSize.Width < availableSize.Width &&
          !double.IsInfinity(availableSize.Width))
      {
        newAvailableSize.Width = availableSize.Width;
      }
      return newAvailableSize;
    }

    protected override void OnLoadingRow(DataGridRowEventArgs e)
    {
      e.Row.MouseLeftButtonDown += OnRowMouseDown;
      base.OnLoadingRow(e);
    }

    private void OnRowMouseDown(object sender, MouseButtonEventArgs e)
    {
      DataGridRow Row = sender as DataGridRow;
      // Keyboard.Modifiers is compared for exact equality, so Ctrl+Shift counts as no Ctrl. In
      // Extended mode without Ctrl, the clear runs first and the toggle then always selects the
      // clicked row alone. With Ctrl, the click flips only that row.
      if (SelectionMode == DataGridSelectionMode.Extended &&
          Keyboard.Modifiers != ModifierKeys.Control)
      {
        SelectedItems.Clear();
      }
      Row.IsSelected = !Row.IsSelected;
    }
  
    private void UpdateColumnSize()
    {
      UpdatePlacedOverColumnSize();
      // The overlay is refreshed before this check, so it updates even when fill is off.
      if (m_InternalViewer == null || LastColumnFill == false || Columns.Count == 0)
      {
        return;
      }
      double VisibleColumnSize = 0;

      if (m_LastColumn == null)
      {
        m_LastColumn = GetMainColumnOrLast();
      }
      DataGridColumn MainColumn = GetMainColumnOrLast();
      // When the chosen column changes, for example because another one became the last visible
      // column, the old one is reset to Auto so that two columns are never both stretched.
      if (MainColumn != m_LastColumn)
      {
        m_LastColumn.Width = DataGridLength.Auto;
        m_LastColumn = MainColumn;
      }
      if (MainColumn == null)
      {
        return;
      }

      foreach (DataGridColumn item in Columns)
      {
        if (item != MainColumn && item.Visibility == Visibility.Visible)
        {
          VisibleColumnSize += item.ActualWidth;
        }
      }

      // The width is reset to Auto first, so the comparison below starts from the column's natural
      // size. Example: viewport 800 and other columns 500 give a target of 298. If the main
      // column's actual width is 150, it becomes 298; if it is 350, it stays Auto.
      MainColumn.Width = DataGridLength.Auto;

      double LastColumnSize = m_InternalViewer.ViewportWidth
        - VisibleColumnSize - 2;//2 Wegen Offset

      if (MainColumn.ActualWidth < LastColumnSize)
      {
        MainColumn.Width = LastColumnSize;
      }
    }

    /// <summary>
    /// Returns the visible column with the greatest DisplayIndex. When MaxIndex is given, only
    /// indices strictly below it count. Columns outside the range map to -1, so null comes back
    /// when none qualify. Example: visible indices {0,2,3} with MaxIndex 3 gives 2.
    /// </summary>
    private DataGridColumn GetLastColumn(int MaxIndex = -1)
    {
      var VisibleColumns = Columns.Where<DataGridColumn>((item) => item.Visibility == Visibility.Visible);

      if (VisibleColumns.Count() == 0)
      {
        return null;
      }

      int LastIndex = VisibleColumns.Max<DataGridColumn>
        ((item) => (MaxIndex == -1 || item.DisplayIndex < MaxIndex) ? item.DisplayIndex : -1);

      if (LastIndex == -1)
      {
        return null;
      }
      return Columns.First((item) => item.DisplayIndex == LastIndex);
    }

    private DataGridColumn GetMainColumnOrLast()
    {
      // A flagged column wins even when it is hidden, and the first flagged one in collection
      // order is taken. Only when none is flagged does visibility decide, through GetLastColumn.
      DataGridColumn MainColumn = Columns.FirstOrDefault((item) => GetIsMainColumn(item));
      if (MainColumn == null)
      {
        return GetLastColumn();
      }
      return MainColumn;
    }
    

    protected void UpdatePlacedOverColumnSize()
    {
      ItemsControl HeaderGrid = m_InternalViewer.FindChild<ItemsControl>("PART_PlacedOverColumnControl");

      if (HeaderGrid != null)
      {
        int i = 0;

        double HorizontalOffset = m_InternalViewer.HorizontalOffset;
        // The counter i is shared across items, so each span picks up where the previous one
        // stopped. Columns are read in collection order, not display order.
        foreach (PlacedOverColumn item in HeaderGrid.Items)
        {
          FrameworkElement fe = HeaderGrid.ItemContainerGenerator.ContainerFromItem(item) as FrameworkElement;

          double ColumnWidth = 0;
          for (; i < item.LastColumn && i < Columns.Count; i++)
          {
            //collapsed columns haben  width double.NaN, deshalb wird die herunter gekürzte gternommen.
            if (Columns[i] is DataGridCollapsableColumn)
            {
              if (!(Columns[i] as DataGridCollapsableColumn).Hide)
              {
                ColumnWidth += Columns[i].ActualWidth;
              }
            }
            else if (Columns[i] is DataGridCollapsableTextColumn)
            {
              if (!(Columns[i] as DataGridCollapsableTextColumn).Hide)
              {
                ColumnWidth += Columns[i].ActualWidth;
              }
            }
            else
            {
              ColumnWidth += Columns[i].ActualWidth;
            }
          }

          // The horizontal scroll offset is taken off the leftmost spans first. Example: offset
          // 120 with spans of 100 and 300 gives widths 0 and 280, since the offset shrinks to 20
          // after the first span and then to 0.
          if (HorizontalOffset != 0 && HorizontalOffset >= ColumnWidth)
          {
            fe.Width = 0;
          }
          else
          {
            fe.Width = ColumnWidth - HorizontalOffset;
          }
          HorizontalOffset -= ColumnWidth;
          if (HorizontalOffset < 0)
          {
            HorizontalOffset = 0;
          }
        }

      }
    }
  }
}
