/*
 * Lays out its children as tiles on a grid of equal cells, each child taking ColumnSpan by RowSpan
 * cells, filled row by row in child order. Measure and arrange work out the column count the same
 * way: start at ColumnCount, clamp it to the number of occupied cells, and drop columns while a
 * cell would be narrower than MinChildWidth. Measure then sizes every child to its span of cells,
 * while arrange builds an occupancy grid to place the children and computes each rectangle from
 * that grid. Collapsed children take no cells and are arranged to an empty rectangle. A child
 * flagged IsMaximized replaces the grid: it alone is measured, and it gets the whole final size
 * while the others get an empty rectangle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class TilePanel : Panel
    {
        /// <summary>
        /// ColumnCount, MinRowCount and the two spans pass through GreaterZeroValidator, so the
        /// property system rejects 0 or a negative value before it can reach the division by the
        /// column count in layout.
        /// </summary>
        public static readonly DependencyProperty ColumnCountProperty = DependencyProperty.Register("ColumnCount", typeof(int), typeof(TilePanel), new FrameworkPropertyMetadata((int)1, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange), GreaterZeroValidator);
        public static readonly DependencyProperty MinRowCountProperty = DependencyProperty.Register("MinRowCount", typeof(int), typeof(TilePanel), new FrameworkPropertyMetadata((int)1, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange), GreaterZeroValidator);
        public static readonly DependencyProperty SpaceColumnProperty = DependencyProperty.Register("SpaceColumn", typeof(double), typeof(TilePanel), new FrameworkPropertyMetadata((double)0.0, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));
        public static readonly DependencyProperty SpaceRowProperty = DependencyProperty.Register("SpaceRow", typeof(double), typeof(TilePanel), new FrameworkPropertyMetadata((double)0.0, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));
        public static readonly DependencyProperty MinChildWidthProperty = DependencyProperty.Register("MinChildWidth", typeof(double), typeof(TilePanel), new FrameworkPropertyMetadata((double)0.0, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));
        public static readonly DependencyProperty ViewportWidthProperty = DependencyProperty.Register("ViewportWidth", typeof(double), typeof(TilePanel), new FrameworkPropertyMetadata((double)0.0, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));
        public static readonly DependencyProperty ViewportHeightProperty = DependencyProperty.Register("ViewportHeight", typeof(double), typeof(TilePanel), new FrameworkPropertyMetadata((double)0.0, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));
        public static readonly DependencyProperty MinChildHeightProperty = DependencyProperty.Register("MinChildHeight", typeof(double), typeof(TilePanel), new FrameworkPropertyMetadata((double)0.0, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));
        /// <summary>
        /// Unlike the other sizes, MaximizedHeight carries no AffectsMeasure flag, so changing it
        /// alone does not queue a new measure; it is read only while a maximized child exists.
        /// </summary>
        public static readonly DependencyProperty MaximizedHeightProperty = DependencyProperty.Register("MaximizedHeight", typeof(double), typeof(TilePanel), new FrameworkPropertyMetadata((double)0.0));
        /// <summary>
        /// Attached to children; the AffectsParent flags make setting it on a child lay out this
        /// panel again.
        /// </summary>
        public static readonly DependencyProperty IsMaximizedProperty = DependencyProperty.RegisterAttached("IsMaximized", typeof(bool), typeof(TilePanel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsParentMeasure | FrameworkPropertyMetadataOptions.AffectsParentArrange));
        public static readonly DependencyProperty ArangeToViewportProperty = DependencyProperty.Register("ArangeToViewport", typeof(bool), typeof(TilePanel), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));
        /// <summary>
        /// ColumnSpan and RowSpan flag only the parent's arrange, not its measure, when they change
        /// on a child.
        /// </summary>
        public static readonly DependencyProperty ColumnSpanProperty = DependencyProperty.RegisterAttached("ColumnSpan", typeof(int), typeof(TilePanel), new FrameworkPropertyMetadata((int)1, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsParentArrange), GreaterZeroValidator);
        public static readonly DependencyProperty RowSpanProperty = DependencyProperty.RegisterAttached("RowSpan", typeof(int), typeof(TilePanel), new FrameworkPropertyMetadata((int)1, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsParentArrange), GreaterZeroValidator);
        /// <summary>
        /// Casts to int, so it suits only the int-typed properties it is registered with.
        /// </summary>
        private static bool GreaterZeroValidator(object value) => (int)value > 0;

        [System.ComponentModel.Category("TilePanel")]
        public int ColumnCount
        {
            get => (int)GetValue(ColumnCountProperty);
            set => SetValue(ColumnCountProperty, value);
        }

        [System.ComponentModel.Category("TilePanel")]
        public int MinRowCount
        {
            get => (int)GetValue(MinRowCountProperty);
            set => SetValue(MinRowCountProperty, value);
        }

        [System.ComponentModel.Category("TilePanel")]
        public double SpaceColumn
        {
            get => (double)GetValue(SpaceColumnProperty);
            set => SetValue(SpaceColumnProperty, value);
        }

        [System.ComponentModel.Category("TilePanel")]
        public double SpaceRow
        {
            get => (double)GetValue(SpaceRowProperty);
            set => SetValue(SpaceRowProperty, value);
        }

        [System.ComponentModel.Category("TilePanel")]
        public double MinChildWidth
        {
            get => (double)GetValue(MinChildWidthProperty);
            set => SetValue(MinChildWidthProperty, value);
        }

        /// <summary>
        /// When nonzero, replaces the width offered to measure; 0 means the available width is
        /// used. Arrange always works with the final size instead.
        /// </summary>
        [System.ComponentModel.Category("TilePanel")]
        public double ViewportWidth
        {
            get => (double)GetValue(ViewportWidthProperty);
            set => SetValue(ViewportWidthProperty, value);
        }

        [System.ComponentModel.Category("TilePanel")]
        public double ViewportHeight
        {
            get => (double)GetValue(ViewportHeightProperty);
            set => SetValue(ViewportHeightProperty, value);
        }

        [System.ComponentModel.Category("TilePanel")]
        public double MinChildHeight
        {
            get => (double)GetValue(MinChildHeightProperty);
            set => SetValue(MinChildHeightProperty, value);
        }

        [System.ComponentModel.Category("TilePanel")]
        public double MaximizedHeight
        {
            get => (double)GetValue(MaximizedHeightProperty);
            set => SetValue(MaximizedHeightProperty, value);
        }

        [System.ComponentModel.Category("TilePanel")]
        [AttachedPropertyBrowsableForChildren]
        public static bool GetIsMaximized(DependencyObject obj) => (bool)obj.GetValue(IsMaximizedProperty);

        public static void SetIsMaximized(DependencyObject obj, bool value)
        {
            obj.SetValue(IsMaximizedProperty, value);
        }

        [System.ComponentModel.Category("TilePanel")]
        public bool ArangeToViewport
        {
            get => (bool)GetValue(ArangeToViewportProperty);
            set => SetValue(ArangeToViewportProperty, value);
        }

        [System.ComponentModel.Category("TilePanel")]
        [AttachedPropertyBrowsableForChildren]
        public static int GetColumnSpan(DependencyObject obj) => (int)obj.GetValue(ColumnSpanProperty);

        public static void SetColumnSpan(DependencyObject obj, int value)
        {
            obj.SetValue(ColumnSpanProperty, value);
        }

        [System.ComponentModel.Category("TilePanel")]
        [AttachedPropertyBrowsableForChildren]
        public static int GetRowSpan(DependencyObject obj) => (int)obj.GetValue(RowSpanProperty);

        public static void SetRowSpan(DependencyObject obj, int value)
        {
            obj.SetValue(RowSpanProperty, value);
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            var usedSize = availableSize;
            // Any exception in this block is swallowed, and measuring continues with the normal
            // grid.
            try
            {
                // A nonzero ViewportHeight replaces the available height, for the maximized child
                // as well as for the grid.
                if (ViewportHeight != 0)
                {
                    usedSize.Height = ViewportHeight;
                }
                if (ViewportWidth != 0)
                {
                    usedSize.Width = ViewportWidth;
                }
                // Only the first maximized child in child order counts. Its desired size becomes
                // the panel's, with the height overridden by MaximizedHeight when that is nonzero,
                // and no other child is measured.
                UIElement maximizedChild = Children.Cast<UIElement>().FirstOrDefault(child => TilePanel.GetIsMaximized(child));
                if (maximizedChild != null)
                {
                    maximizedChild.Measure(usedSize);
                    var result = maximizedChild.DesiredSize;
                    if (MaximizedHeight != 0)
                    {
                        result.Height = MaximizedHeight;
                    }
                    return result;
                }
            }
            catch (Exception) { }




            // Sums the column spans of Visible and Hidden children, since Collapsed ones take no
            // room. Row spans are not counted here, unlike in arrange, which counts span times row
            // span cells.
            var countOfColumns = 0;
            foreach (UIElement child in Children)
            {
                if (child.Visibility == Visibility.Visible || child.Visibility == Visibility.Hidden)
                {
                    countOfColumns += GetColumnSpan(child);
                }
            }
            var desiredSize = usedSize;
            // With no occupied cells, the panel asks for the whole used size.
            if (countOfColumns != 0)
            {
                int countOfRows;
                int columnCount = ColumnCount;
                double childHeight;
                double childWidth;
                // Example: width 500, ColumnCount 4, SpaceColumn 10, MinChildWidth 150 and 6
                // spans. Four columns give (500-30)/4 = 117.5, which is too narrow, so the loop
                // retries with 3 columns, giving (500-20)/3 = 160 and 2 rows.
                while (true)
                {
                    // The row count is the spans divided by the columns, rounded up and never
                    // below MinRowCount. A cell is never shorter than MinChildHeight, even when
                    // that overflows the height.
                    countOfRows = Math.Max((int)Math.Ceiling(countOfColumns / (double)columnCount), MinRowCount);
                    // Fewer spans than columns shrinks the grid to the spans, so two tiles in a
                    // four-column panel each get half the width.
                    columnCount = Math.Min(countOfColumns, columnCount);
                    var deltaColumn = (columnCount - 1) * SpaceColumn;
                    var deltaRow = (countOfRows - 1) * SpaceRow;
                    childHeight = Math.Max((desiredSize.Height - deltaRow) / (double)countOfRows, MinChildHeight);
                    childWidth = (desiredSize.Width - deltaColumn) / (double)columnCount;
                    // The loop stops at one column, even if that column is still narrower than
                    // MinChildWidth.
                    if ((childWidth < MinChildWidth) && columnCount > 1)
                    {
                        columnCount--;
                    }
                    else
                    {
                        break;
                    }
                }
                foreach (UIElement child in Children)
                {
                    // Every child, Collapsed ones included, is measured against the size of its
                    // spanned cells, without the gaps between those cells.
                    child.Measure(new Size(GetColumnSpan(child) * childWidth, GetRowSpan(child) * childHeight));
                }

                // An infinite height, as with an unbounded available height, is replaced by the
                // largest per-row height the children asked for, still at least MinChildHeight.
                if (Double.IsInfinity(childHeight))
                {
                    childHeight = Math.Max(Children.Cast<UIElement>().Max(obj => (obj.DesiredSize.Height / GetRowSpan(obj)) - (GetRowSpan(obj) - 1) * SpaceRow), MinChildHeight);
                }
                // The same is done for the width, but without a minimum.
                if (Double.IsInfinity(childWidth))
                {
                    childWidth = Children.Cast<UIElement>().Max(obj => obj.DesiredSize.Width / GetColumnSpan(obj) - (GetColumnSpan(obj) - 1) * SpaceColumn);
                }

                // The desired size is the cells plus the gaps between them; for example, 3 columns
                // of 160 with a gap of 10 give a width of 500.
                desiredSize = new Size(childWidth * columnCount + (columnCount - 1) * SpaceColumn, childHeight * countOfRows + (countOfRows - 1) * SpaceRow);
            }
            return desiredSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            try
            {
                int column = 0;
                int row = 0;
                int countOfColumns = 0;
                // Every maximized child is stretched over the whole final size, and all other
                // children are arranged to a zero-size rectangle at the origin.
                if (Children.Cast<UIElement>().Any(child => TilePanel.GetIsMaximized(child)))
                {
                    foreach (UIElement child in Children)
                    {
                        if (TilePanel.GetIsMaximized(child))
                        {
                            child.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));
                        }
                        else
                        {
                            child.Arrange(new Rect());
                        }
                    }
                    return finalSize;
                }
                foreach (UIElement child in Children)
                {
                    if (child.Visibility == Visibility.Visible || child.Visibility == Visibility.Hidden)
                    {
                        // Here each child counts span times row span cells, and this total caps
                        // the column count below.
                        countOfColumns += GetColumnSpan(child) * GetRowSpan(child);
                    }
                }
                if (countOfColumns == 0)
                {
                    return finalSize;
                }
                // Same narrowing loop as in measure, applied to the final width.
                int usedColumnCount = ColumnCount;
                double childWidth;
                while (true)
                {
                    usedColumnCount = Math.Min(countOfColumns, usedColumnCount);
                    var deltaColumn = (usedColumnCount - 1) * SpaceColumn;
                    childWidth = (finalSize.Width - deltaColumn) / usedColumnCount;
                    if ((childWidth < MinChildWidth) && usedColumnCount > 1)
                    {
                        usedColumnCount--;
                    }
                    else
                    {
                        break;
                    }
                }

                // Occupancy grid: one int array per row, usedColumnCount wide, where 0 marks a
                // free cell and d is the 1-based index of the placed child among Visible and
                // Hidden children.
                var dimension = new List<int[]>();
                var d = 1;
                foreach (UIElement child in Children)
                {
                    if (child.Visibility == Visibility.Visible || child.Visibility == Visibility.Hidden)
                    {
                        if (row >= dimension.Count())
                        {
                            dimension.Add(new int[usedColumnCount]);
                        }
                        // Spans wider than the grid are clamped, so the child always fits into an
                        // empty row, which is what ends the search loop below.
                        var columnSpan = Math.Min(usedColumnCount, GetColumnSpan(child));
                        var rowSpan = GetRowSpan(child);
                        int countOfNewRows;
                        // The search never moves back above the current row, and it only tries the
                        // leftmost free cell of each row. If the span does not fit from there, the
                        // child goes down a row even when cells further right are free.
                        while (true)
                        {
                            column = Array.IndexOf(dimension[row], 0); ;
                            if (((column + columnSpan) > usedColumnCount) || (column == -1))
                            {
                                row++;
                                if (row >= dimension.Count())
                                {
                                    dimension.Add(new int[usedColumnCount]);
                                }
                            }
                            else
                            {
                                int[] part = new int[columnSpan];
                                Array.Copy(dimension[row], column, part, 0, columnSpan);
                                if (Array.TrueForAll(part, y => y == 0))
                                {
                                    break;
                                }
                                else
                                {
                                    row++;
                                    if (row >= dimension.Count())
                                    {
                                        dimension.Add(new int[usedColumnCount]);
                                    }
                                }
                            }

                        }

                        //Add new rows if needed
                        countOfNewRows = dimension.Count;
                        // Appends enough rows to cover the row span; for example, a child at row 0
                        // with RowSpan 2 in a one-row grid adds one row.
                        for (int i = 0; i < (row + rowSpan) - countOfNewRows; i++)
                        {
                            dimension.Add(new int[usedColumnCount]);
                        }

                        // Example with 3 columns and children spanning 2x1, 1x2 and 2x1: the first
                        // fills [1,1,0]. The second takes the free cell at column 2 and adds a
                        // row, giving [1,1,2] and [0,0,2]. The third then starts on row 1 at
                        // column 0, giving [3,3,2].
                        for (int i = column; i < column + columnSpan; i++)
                        {
                            for (int j = row; j < row + rowSpan; j++)
                            {
                                dimension[j][i] = d;
                            }
                        }
                        // When the child ends on the last column, the cursor moves to the next
                        // row; otherwise later children start searching in this row.
                        column = (column + columnSpan) % usedColumnCount;
                        if (column == 0)
                        {
                            row++;
                        }
                        d++;
                    }

                }

                // Row height splits the final height evenly among at least MinRowCount rows; the
                // children's own heights play no part here.
                int countOfRows = Math.Max(dimension.Count(), MinRowCount);
                var deltaRow = (countOfRows - 1) * SpaceRow;
                var usedChildHeight = (finalSize.Height - deltaRow) / countOfRows;
                // The second pass replays the same child order, with d again counting only Visible
                // and Hidden children. Because placement rows never decrease, searching onward
                // from the previous child's row finds each tag.
                d = 1;
                row = 0;
                foreach (UIElement child in Children)
                {
                    Rect childRect = new Rect();
                    var columnSpan = Math.Min(usedColumnCount, GetColumnSpan(child));
                    var rowSpan = GetRowSpan(child);
                    if (child.Visibility == Visibility.Visible || child.Visibility == Visibility.Hidden)
                    {
                        do
                        {
                            column = Array.IndexOf(dimension[row], d);
                            if (column != -1)
                            {
                                break;
                            }
                            row++;
                        } while (row < dimension.Count());
                        if (column != -1)
                        {
                            // Position is the cells plus the gaps before them, and size is the
                            // spanned cells plus the gaps inside the span; for example, column 2
                            // with width 160 and gap 10 starts at x = 340.
                            childRect = new Rect(column * childWidth + column * SpaceColumn, row * usedChildHeight + row * SpaceRow, childWidth * columnSpan + (columnSpan - 1) * SpaceColumn, usedChildHeight * rowSpan + (rowSpan - 1) * SpaceRow);
                        }
                        d++;
                    }
                    // Collapsed children, and any child whose tag was not found, are arranged to
                    // an empty rectangle.
                    child.Arrange(childRect);
                }
            }
            catch (InvalidOperationException)
            {
                //What most likely happend is that a visible UIElement was removed, but not all UIElements where updated.
                System.Threading.Thread.Sleep(0);
                //Will work anyway, because the new arange shall be ordered, so lets delete this Exception
            }
            // An InvalidOperationException ends the pass early but still returns the final size;
            // other exceptions propagate.
            return finalSize;
        }
    }
}
