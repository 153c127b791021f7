/*
 * Lays out children as a table with ColumnCount columns, filled row by row: child index i goes to
 * row i / ColumnCount and column i % ColumnCount. The first column is as wide as its widest child,
 * and the other columns share the remaining width. MeasureOverride fills RowHeights,
 * RightColumnWidth and FirstColumnWidth, and ArrangeOverride reads them back, so arrange depends
 * on the lists from the latest measure. Setting the attached SharedColumnGridSize to true on an
 * ancestor creates a SharedSizeScope that is inherited down the tree, and ColumnGrids inside it
 * with the same SharedSizeGroup agree on one first column width through a SharedSizeState. When
 * that shared width grows or a grid's visibility changes, every ColumnGrid under the scope's
 * Parent is measured again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class ColumnGrid : Panel
    {
        
        /// <summary>
        /// Numbers grids in creation order: the first gets instance 0, the next 1, and so on.
        /// </summary>
        private static int instanceGlobal = 0;
        private int instance = instanceGlobal++;


        /// <summary>
        /// Width of the first column's slots. It is written at the end of MeasureOverride and read
        /// by ArrangeOverride, both as the width of the left cells and as the start of the right
        /// columns.
        /// </summary>
        [SuppressMessage("SonarLint", "S1450", Justification = "Design")]
        private double FirstColumnWidth;

        #region SharedColumnGridSize

        /// <summary>
        /// Attached flag set on an ancestor; its change callback creates or removes the shared
        /// scope for that subtree.
        /// </summary>
        public static readonly DependencyProperty SharedColumnGridSizeProperty = DependencyProperty.RegisterAttached("SharedColumnGridSize",
            typeof(bool), typeof(ColumnGrid), new FrameworkPropertyMetadata(false, OnSharedColumnGridSizePropertyChanged));


        public static void SetSharedColumnGridSize(UIElement element, bool value)
        {
            // The attached property can target any UIElement, so a null target is rejected before
            // SetValue is called.
            if (element == null)
            {
                throw new System.ArgumentNullException("element");
            }

            element.SetValue(SharedColumnGridSizeProperty, value);
        }

        public static bool GetSharedColumnGridSize(UIElement element)
        {
            if (element == null)
            {
                throw new System.ArgumentNullException("element");
            }

            return (bool)element.GetValue(SharedColumnGridSizeProperty);
        }
        #endregion

        #region Private SharedSizeScope property



        /// <summary>
        /// Holds the scope object. Inherits passes the same instance to every descendant, so all
        /// ColumnGrids under the flagged element see one SharedSizeScope. AffectsMeasure and
        /// AffectsArrange run their layout again when the scope arrives or is cleared.
        /// </summary>
        internal static readonly DependencyProperty PrivateSharedSizeScopeProperty = DependencyProperty.RegisterAttached("PrivateSharedSizeScope", typeof(SharedSizeScope), typeof(ColumnGrid), new FrameworkPropertyMetadata(null,
            FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(OnPrivateSharedSizeScopePropertyChanged)));

        private SharedSizeScope PrivateSharedSizeScope
        {
            get
            {
                return (SharedSizeScope)GetValue(PrivateSharedSizeScopeProperty);
            }
        }

        /// <summary>
        /// Runs for each element that receives the scope, inherited copies included. Only the first
        /// element to see a scope whose Parent is unset claims it, and later ones leave Parent
        /// alone. If d is not a FrameworkElement, the as-cast leaves Parent null, so a later
        /// element can still claim it.
        /// </summary>
        private static void OnPrivateSharedSizeScopePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            SharedSizeScope _sharedStatesScope = e.NewValue as SharedSizeScope;
            if (_sharedStatesScope != null && _sharedStatesScope.Parent == null)
            {
                _sharedStatesScope.Parent = d as FrameworkElement;
            }
        }

        #endregion


        #region SharedSizeGroup

        /// <summary>
        /// Key for looking up shared state in the scope; a grid left at the default null takes no
        /// part in sharing.
        /// </summary>
        public static readonly DependencyProperty SharedSizeGroupProperty = DependencyProperty.Register("SharedSizeGroup", typeof(string), typeof(ColumnGrid), null);

        public string SharedSizeGroup
        {
            get
            {
                return (string)GetValue(SharedSizeGroupProperty);
            }
            set
            {
                SetValue(SharedSizeGroupProperty, value);
            }
        }

        #endregion

        /// <summary>
        /// Setting true creates a fresh SharedSizeScope on d, so turning the flag off and on again
        /// gives a new, empty scope. Setting false resets the old scope's max widths before the
        /// scope is removed from d and, through inheritance, from its descendants.
        /// </summary>
        internal static void OnSharedColumnGridSizePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue == true)
            {
                var sharedSizeScope = new SharedSizeScope();
                d.SetValue(PrivateSharedSizeScopeProperty, sharedSizeScope);
            }
            else
            {
                var sharedSizeScope = d.GetValue(PrivateSharedSizeScopeProperty) as SharedSizeScope;

                if (sharedSizeScope != null)
                {
                    sharedSizeScope.AllResetMaxWidth();
                }

                d.ClearValue(PrivateSharedSizeScopeProperty);
            }
        }


        /// <summary>
        /// Registers an implicit TextBlock style from ColumnGridResources, keyed by type, so
        /// TextBlocks inside the grid use it unless they set their own Style.
        /// </summary>
        public ColumnGrid()
        {
            Resources.Add(typeof(TextBlock), ColumnGridResources.GetResource("DefaultTextBlockStyle"));
            IsVisibleChanged += ColumnGrid_IsVisibleChanged;
        }

        /// <summary>
        /// Runs on both show and hide, handing its work to
        /// DispatcherUtils.SaveCurrentDispatcherBeginInvoke instead of running it inline. The work
        /// resets the group's recorded maximum and measures every grid under the scope again, so
        /// the shared width is built up anew from their next measure passes. A grid with no shared
        /// state does nothing.
        /// </summary>
        private void ColumnGrid_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            DispatcherUtils.SaveCurrentDispatcherBeginInvoke(() =>
                {
                    SharedSizeState _sharedSizeState = GetSharedState();
                    if (_sharedSizeState != null)
                    {
                        _sharedSizeState.ResetMaxWidth();
                        InvalidateAllChildsFromParent();
                    }
                }
            );

        }

        /// <summary>
        /// Walks the visual tree from the scope's Parent and calls InvalidateMeasure on each
        /// ColumnGrid it finds, this one included. Nothing happens when the grid has no scope.
        /// </summary>
        private void InvalidateAllChildsFromParent()
        {
            var sharedScope = GetSharedScope();

            if (sharedScope != null)
            {
                sharedScope.Parent.TraverseVisualTree(((DependencyObject o) =>
                    {
                        ColumnGrid g = o as ColumnGrid;
                        if (g != null)
                        {
                            g.InvalidateMeasure();
                        }
                    }));
            }
        }

        #region Control Specific

        #region Private Dependency Properties

        /// <summary>
        /// Defaults are no minimum width, 10 between rows, 20 between the first column and the
        /// right columns, no child margin, and two columns (one left, one right). Each property is
        /// AffectsMeasure and AffectsArrange, so a change runs layout again.
        /// </summary>
        public static readonly DependencyProperty FirstColumnMinimumWidthProperty =
            DependencyProperty.Register("FirstColumnMinimumWidth", typeof(double), typeof(ColumnGrid), new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));

        public static readonly DependencyProperty SpaceRowProperty =
            DependencyProperty.Register("SpaceRow", typeof(double), typeof(ColumnGrid), new FrameworkPropertyMetadata(10.0, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));

        public static readonly DependencyProperty SpaceColumnProperty =
            DependencyProperty.Register("SpaceColumn", typeof(double), typeof(ColumnGrid), new FrameworkPropertyMetadata(20.0, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));

        public static readonly DependencyProperty ChildMarginProperty =
            DependencyProperty.Register("ChildMargin", typeof(Thickness), typeof(ColumnGrid), new FrameworkPropertyMetadata(new Thickness(0.0), FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));

        /// <summary>
        /// ColumnCount includes the left column and is the step of every child-index loop, so it
        /// must be positive; at 0 the loops never advance.
        /// </summary>
        public static readonly DependencyProperty ColumnCountProperty =
            DependencyProperty.Register("ColumnCount", typeof(int), typeof(ColumnGrid), new FrameworkPropertyMetadata(2, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));


        #endregion


        public double FirstColumnMinimumWidth
        {
            get { return (double)GetValue(FirstColumnMinimumWidthProperty); }
            set { SetValue(FirstColumnMinimumWidthProperty, value); }
        }

        public double SpaceRow
        {
            get { return (double)GetValue(SpaceRowProperty); }
            set { SetValue(SpaceRowProperty, value); }
        }

        public double SpaceColumn
        {
            get { return (double)GetValue(SpaceColumnProperty); }
            set { SetValue(SpaceColumnProperty, value); }
        }


        public Thickness ChildMargin
        {
            get { return (Thickness)GetValue(ChildMarginProperty); }
            set { SetValue(ChildMarginProperty, value); }
        }

        private double ChildThicknessWidth()
        {
            var t = ChildMargin;
            return ChildMargin.Left + ChildMargin.Right;
        }

        /// <summary>
        /// Vertical part of ChildMargin, added to each child's desired height when MeasureOverride
        /// builds RowHeights.
        /// </summary>
        private double ChildThicknessHeight()
        {
            var t = ChildMargin;
            return ChildMargin.Top + ChildMargin.Bottom;
        }

        public int ColumnCount
        {
            get { return (int)GetValue(ColumnCountProperty); }
            set { SetValue(ColumnCountProperty, value); }
        }

        #endregion

        /// <summary>
        /// Filling row by row puts each row's left cell at indices 0, ColumnCount, 2*ColumnCount
        /// and so on; with 5 children and ColumnCount 2 this yields 0, 2 and 4.
        /// </summary>
        private IEnumerable<UIElement> GetLeftChildren()
        {
            for (var i = 0; i < VisualChildrenCount; i += ColumnCount)
            {
                yield return Children[i];
            }
        }

        private IEnumerable<UIElement> GetAllRightChildren()
        {
            for (var i = 1; i < VisualChildrenCount; i += ColumnCount)
            {
                for (var x = 0; x < ColumnCount - 1; x++)
                {
                    var target = x + i;
                    if (target < VisualChildrenCount)
                    {
                        yield return Children[target];
                    }
                }
            }
        }
        /// <summary>
        /// Yields the cells of one column, one per row, stopping where the last row runs short;
        /// with 5 children and ColumnCount 2, column 1 yields indices 1 and 3. A column at or
        /// beyond ColumnCount yields nothing. A row exists only when its left cell does, so the
        /// n-th item here always belongs to row n, which is how RowHeights is indexed.
        /// </summary>
        private IEnumerable<UIElement> GetRightChildrenColumn(int column)
        {
            if (column < ColumnCount)
            {
                for (var i = 0; i < VisualChildrenCount; i += ColumnCount)
                {
                    var target = column + i;
                    if (target < VisualChildrenCount)
                    {
                        yield return Children[target];
                    }
                }
            }
        }


        #region Shared

        /// <summary>
        /// Cache filled by GetSharedState.
        /// </summary>
        private SharedSizeState state;

        /// <summary>
        /// Returns the SharedSizeState for this grid's SharedSizeGroup in the inherited scope, or
        /// null when there is no scope or no group. Once found, the state is kept in the field and
        /// returned on every later call, even if the group or the scope changes afterwards.
        /// </summary>
        private SharedSizeState GetSharedState()
        {
            if (state != null)
            {
                return state;
            }
            object sharedSizeScope = GetValue(PrivateSharedSizeScopeProperty);

            if (sharedSizeScope != null)
            {
                string _sharedSizeGroup = GetValue(SharedSizeGroupProperty) as string;
                if (_sharedSizeGroup != null)
                {
                    SharedSizeScope s = sharedSizeScope as SharedSizeScope;
                    if (s != null)
                    {
                        state = s.GetValidSharedState(_sharedSizeGroup);
                    }
                }
                return state;
            }
            return null;
        }


        /// <summary>
        /// Reads the inherited scope on every call without caching; returns null when no scope
        /// reaches this grid.
        /// </summary>
        private SharedSizeScope GetSharedScope()
        {
            object sharedSizeScope = GetValue(PrivateSharedSizeScopeProperty);

            if (sharedSizeScope != null)
            {
                SharedSizeScope s = sharedSizeScope as SharedSizeScope;
                return s;
            }
            return null;

        }
        #endregion


        /// <summary>
        /// This grid's own first column width from the previous measure. A value of 0 means there
        /// has been no measure yet, which keeps the first measure from resetting the group.
        /// </summary>
        private double lastDesiredWidth;
        /// <summary>
        /// Per-right-column widths and per-row heights, rebuilt on every measure and read by
        /// ArrangeOverride.
        /// </summary>
        private List<double> RightColumnWidth = new List<double>();
        private List<double> RowHeights = new List<double>();


        private void ColumnGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        [SuppressMessage("SonarLint", "S2699", Justification = "In fact it's for nothing except for debug usage")]
        private void ColumnGrid_LayoutUpdated(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// Measures the left cells first to find the first column width and each row's height. It
        /// then widens the first column to the group's maximum when shared, measures the right
        /// cells in equal shares of the width that remains, and raises row heights to fit them.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            SharedSizeState sharedSizeState = GetSharedState();
            var t = ChildMargin;

            double margin = ChildMargin.Left + ChildMargin.Right;

            // Starts from the minimum plus the horizontal child margin, so left cells narrower
            // than that do not shrink the column.
            double firstColumn = FirstColumnMinimumWidth + margin;

            double rightColumn = 0;

            // Both lists are cleared on each pass so entries from an earlier child count cannot
            // reach ArrangeOverride.
            this.RightColumnWidth.Clear();
            this.RowHeights.Clear();

            var buggedChildThicknessHeight = ChildThicknessHeight();
            var bugedMargin = ChildMargin;
            var bugedLeft = bugedMargin.Left;
            var bugedRight = bugedMargin.Right;

            // Left cells get the full constraint, and each adds one RowHeights entry, so
            // RowHeights.Count equals the number of rows.
            foreach (var child in GetLeftChildren())
            {
                child.Measure(constraint);
                firstColumn = Math.Max(child.DesiredSize.Width, firstColumn);
                this.RowHeights.Add(child.DesiredSize.Height + buggedChildThicknessHeight);
            }

            if (sharedSizeState != null)
            {
                // A change in this grid's width resets the group maximum so the maximum can shrink
                // again; a lastDesiredWidth of 0 marks the first measure.
                if (lastDesiredWidth != 0 && lastDesiredWidth != firstColumn)
                {
                    sharedSizeState.ResetMaxWidth();
                }
                lastDesiredWidth = firstColumn;
                // NB The '+ SpaceColumn' is wrong but keep to not break reference
                if (sharedSizeState.SetMaxWidth(firstColumn + SpaceColumn))
                {
                    // When SetMaxWidth returns true, the other grids in the scope are measured
                    // again later through the dispatcher so they pick up the new maximum.
                    DispatcherUtils.SaveCurrentDispatcherBeginInvoke(() =>
                    {
                        InvalidateAllChildsFromParent();
                    });
                }
                // Takes SpaceColumn back off the group width. With a local width of 80,
                // SpaceColumn 20 and a group maximum of 120, SetMaxWidth gets 100 and firstColumn
                // becomes 100.
                firstColumn = sharedSizeState.MaxWidth - SpaceColumn;
            }




            // Width left for the right columns after the first column and the gap, never negative.
            // For example, width 400, firstColumn 100 and SpaceColumn 20 leave 280, which
            // ColumnCount 3 splits into 140 per column below.
            var rightColumnWidth = Math.Max(0, constraint.Width - firstColumn - SpaceColumn);

            // With ColumnCount 1 the divisor is zero, but the loop below then does not run, so
            // this size goes unused.
            var newConstraint = new Size(rightColumnWidth / (ColumnCount - 1), constraint.Height);

            // rightColumn is not reset between columns, so each RightColumnWidth entry is the
            // widest right cell in its own column and all earlier right columns. The returned
            // width multiplies the overall widest right cell by the number of right columns.
            for (int columnIndex = 1; columnIndex < ColumnCount; columnIndex++)
            {
                this.RightColumnWidth.Add(0);
                var i = 0;
                foreach (var child in GetRightChildrenColumn(columnIndex))
                {
                    child.Measure(newConstraint);
                    // i is the row of this cell, so a tall right cell raises the height of its
                    // whole row.
                    RowHeights[i] = Math.Max(RowHeights[i], child.DesiredSize.Height + buggedChildThicknessHeight);
                    rightColumn = Math.Max(child.DesiredSize.Width, rightColumn);
                    RightColumnWidth[columnIndex - 1] = Math.Max(RightColumnWidth[columnIndex - 1], rightColumn);
                    i++;
                }
            }

            // Stored for ArrangeOverride with the horizontal margin added once more.
            FirstColumnWidth = firstColumn;
            FirstColumnWidth += margin;

            if (FirstColumnWidth < FirstColumnMinimumWidth)
            {
                FirstColumnWidth = FirstColumnMinimumWidth - margin;
            }

            // Example of the desired height: rows of 30 and 40 with SpaceRow 10 give 30 + 40 + 10
            // = 80.
            return new Size(
                // First equal max of childrens width
                firstColumn +
                // Space between columns
                SpaceColumn +
                // equal max of childrens width, once per right column
                rightColumn * (ColumnCount - 1),
                // equal actualy of childrens height
                RowHeights.Sum() + (RowHeights.Count - 1) * SpaceRow);



        }


        private Rect AdjustRect(ref Rect rect)
        {
            var t = ChildMargin;


            return new Rect(rect.Left + ChildMargin.Left, rect.Top + ChildMargin.Top,
                rect.Right - ChildMargin.Right - ChildMargin.Left, rect.Bottom - ChildMargin.Bottom - ChildMargin.Top);
        }

        /// <summary>
        /// Turns a cell slot into the child's rectangle: it moves the slot right by
        /// ChildMargin.Left and down by ChildMargin.Top, and shrinks it by both margins on each
        /// axis. A 100 by 30 slot with margin 5 gives a 90 by 20 rectangle at (5, 5) from the slot
        /// origin. Rect's constructor throws if the margins exceed the slot, since width or height
        /// would be negative.
        /// </summary>
        private Rect NewAdjustedRect(double x, double y, double width, double height)
        {
            var t = ChildMargin;
            return new Rect(x + ChildMargin.Left, y + ChildMargin.Top,
                width - ChildMargin.Right - ChildMargin.Left, height - ChildMargin.Bottom - ChildMargin.Top);
        }
        /// <summary>
        /// Needs the RowHeights, RightColumnWidth and FirstColumnWidth from the latest measure.
        /// Rows stack down from y 0, each advancing by its height plus SpaceRow, and the right
        /// columns reuse the same RowHeights so every cell in a row starts at the same y.
        /// </summary>
        protected override Size ArrangeOverride(Size arrangeSize)
        {
            var index = 0;
            var currentY = 0.0;
            foreach (var child in GetLeftChildren())
            {
                var rowHeight = RowHeights[index];
                var rect = NewAdjustedRect(0, currentY,
                    FirstColumnWidth, rowHeight);
                child.Arrange(rect);
                index++;
                currentY += rowHeight + SpaceRow; // YESS! NOT + Columngap !!
            }



            index = 0;

            // Each right column starts at an equal share of the width after FirstColumnWidth,
            // minus 0.1. Width 400, FirstColumnWidth 100 and ColumnCount 3 give a share of 149.9,
            // so column 1 starts at 100 + 0 + 20 = 120 and column 2 at 100 + 149.9 + 20 = 269.9.
            var rightColumnWidth = (arrangeSize.Width - FirstColumnWidth) * 1.0 / ((ColumnCount - 1) * 1.0) - 0.1;


            for (int jindex = 1; jindex < ColumnCount; jindex++)
            {
                // The row index and y restart for each column.
                index = 0;
                currentY = 0.0;
                var currentX = FirstColumnWidth + (rightColumnWidth * (jindex - 1)) + SpaceColumn;
                var width = SpaceColumn;


                if (jindex == ColumnCount - 1)
                {
                    width = arrangeSize.Width;
                }

                foreach (var child in GetRightChildrenColumn(jindex))
                {
                    var rowHeight = RowHeights[index];
                    // The cell's width comes from the measured RightColumnWidth, not from the
                    // equal share used to place it on x.
                    var rect = NewAdjustedRect(currentX, currentY, RightColumnWidth[jindex - 1], rowHeight);
                    child.Arrange(rect);
                    currentY += rowHeight + SpaceRow;
                    index++;
                }


            }
            // The base implementation returns arrangeSize unchanged.
            return base.ArrangeOverride(arrangeSize);
        }
    }
}
