using System.Windows.Controls;
using System.Windows.Shapes;

namespace Ellevia.Components.WPF
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Tabitem inkl. Template und logik
    /// </summary>
    public class TabItem : System.Windows.Controls.TabItem
    {
        /// <summary>
        /// Postions of tab items
        /// </summary>
        private enum TabItemPosition
        {
            Invalid,
            Begin,
            Middle,
            End,
            Single,
        }

        /// <summary>
        /// Offset from column definition at TabItemControl
        /// </summary>
        private double columnDefinitionOffset;

        /// <summary>
        /// Offset from column definition at TabControlGrid
        /// </summary>
        private double diff;

        /// <summary>
        /// GET: Angle from Tabitem  or DEFAULT Angle
        /// </summary>
        public double Angle
        {
            get
            {
                if (Parent is TabControl)
                {
                    return (Parent as TabControl).Angle;
                }
                else if (TemplatedParent is TabControl)
                {
                    return (TemplatedParent as TabControl).Angle;
                }

                // With neither a logical nor a templated TabControl parent, the slant angle falls back to 64
                // degrees.
                return 64;
            }
        }

        /// <summary>
        /// recursion prevention for RecalculateSize
        /// </summary>
        private bool recursion;

        private Thickness optimizedThickness = new Thickness(0);

        private double startPointX = 0;

        /// <summary>
        /// Public Constructor
        /// </summary>
        public TabItem()
        {
            // => Resize of TabItem
            this.SizeChanged += TabItem_SizeChanged;

            // => calculate new Pathdata
            RecalculateSize();
        }

        /// <summary>
        /// handle size changed of TabItem
        /// </summary>
        private void TabItem_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // calculate new Pathdata
            RecalculateSize();
        }

        /// <summary>
        /// recalculate TabitemGrid size
        /// </summary>
        public void RecalculateSize()
        {
            // While a recalculation is running, a nested call returns at once without touching
            // paths or column widths.
            if (recursion) return;
            recursion = true;

            // calculate new path
            this.AssignNewClipPath();
            recursion = false;
        }

        /// <summary>
        /// Static constructor
        /// </summary>
        static TabItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TabItem), new FrameworkPropertyMetadata(typeof(TabItem)));
        }

        /// <summary>
        /// Recalculate size on TemplateApply
        /// </summary>
        public override void OnApplyTemplate()
        {
            // Shares the guard with RecalculateSize, so a recalculation triggered during template
            // application is skipped, and the reverse.
            if (recursion) return;
            recursion = true;

            // apply all default values
            base.OnApplyTemplate();

            // calculate new path
            this.AssignNewClipPath();

            recursion = false;
        }

        /// <summary>
        /// return Items index
        /// </summary>
        private int GetItemNumber()
        {
            if (this.Parent == null) return 0;
            return (this.Parent as ItemsControl).Items.IndexOf(this);
        }

        /// <summary>
        /// get TabItem position as enum
        /// </summary>
        private TabItemPosition GetItemPosition()
        {
            // Unparented items, and parents that are not ItemsControls, get Invalid, which makes
            // CreateClipPath return no geometry.
            if (this.Parent == null) return TabItemPosition.Invalid;

            var itemsControl = this.Parent as ItemsControl;
            if (itemsControl == null) return TabItemPosition.Invalid;

            var itemNumber = itemsControl.Items.IndexOf(this);

            var tempThis = itemsControl.Items[itemNumber] as TabItem;
            // A collapsed item takes no part in the slanted chain and gets no clip path.
            if (tempThis != null && tempThis.Visibility == Visibility.Collapsed)
            {
                return TabItemPosition.Invalid;
            }

            // Neighbours count only if they are TabItems of this type and not Collapsed; Hidden
            // items still count as visible.
            var isFirstVisibleItem = this.IsFirstVisibleItem(itemsControl.Items, itemNumber);
            var islastVisibleItem = this.IslastVisibleItem(itemsControl.Items, itemNumber);
            if (isFirstVisibleItem && islastVisibleItem)
            {
                return TabItemPosition.Single;
            }

            // Order matters: Single is tested first, so Begin means first visible with more
            // visible items after it. Example with A collapsed, then B and C: B is Begin and C is
            // End.
            if (itemNumber == 0 || isFirstVisibleItem)
            {
                return TabItemPosition.Begin;
            }

            if (itemNumber == itemsControl.Items.Count - 1 || islastVisibleItem)
            {
                return TabItemPosition.End;
            }

            return TabItemPosition.Middle;
        }

        /// <summary>
        /// True when no earlier item is a visible TabItem of this type; items of other types are
        /// passed over.
        /// </summary>
        private bool IsFirstVisibleItem(ItemCollection items, int index)
        {
            // get number of current tabitem and decrement for first reverse-search tab
            index--;

            // reverse-search for other tabs
            while (index > -1)
            {
                var tabToCompare = items[index] as TabItem;
                if (tabToCompare != null && tabToCompare.Visibility != Visibility.Collapsed)
                {
                    return false;
                }

                // decrement for next reverse-search
                index--;
            }

            // no other visible element was found, so claim thats the first visible element
            return true;
        }

        /// <summary>
        /// True when no later item is a visible TabItem of this type; items of other types are
        /// passed over.
        /// </summary>
        private bool IslastVisibleItem(ItemCollection items, int index)
        {
            // get number of current tabitem and increment for first forwsard-search tab
            index++;

            // forward-search for other tabs
            while (index < items.Count)
            {
                var tabToCompare = items[index] as TabItem;
                if (tabToCompare != null && tabToCompare.Visibility != Visibility.Collapsed)
                {
                    return false;
                }

                // increment for next forward-search
                index++;
            }

            // no other visible element was found, so claim thats the last visible element
            return true;
        }

        /// <summary>
        /// Assign new Clippings
        /// </summary>
        private void AssignNewClipPath()
        {
            // Before the template is applied there are no named parts, so the call from the
            // constructor ends here.
            if (this.Template == null) return;

            var tabHeaderGrid = this.Template.FindName("HeaderGrid", this);

            if (tabHeaderGrid == null) return;

            var tabHeaderGridTemp = tabHeaderGrid as Grid;
            if (tabHeaderGridTemp != null)
            {
                var tempParent = this.Parent as TabControl;
                if (tempParent != null)
                {
                    _ = (tempParent.TabHeaderAllStretchMaxWidth)
                        ? optimizedThickness
                        : optimizedThickness;
                }

                // calculate new tabitem background clip path
                var backgroundClipPathOffset = this.AssignClipPath(tabHeaderGridTemp, "BorderPathBackground");

                // calculate new tabitem border clip path
                var borderClipPathOffset = this.AssignClipPath(tabHeaderGridTemp, "BorderPath");

                // get logical TabItem Content control
                var tabControl = tabHeaderGridTemp.FindName(@"TabItemContenControl") as Control;
                if (tabControl != null)
                {
                    // and assign new margin
                    tabControl.Margin = new Thickness(0);
                }

                // get current tabitem position
                var itemPosition = this.GetItemPosition();

                // Runs after the AssignClipPath calls because the column widths below scale diff,
                // which CreateClipPath sets from the current size. Left column 2; right column 2
                // for Begin, otherwise 1.5.
                var tabItemColumnLeftOffset = 2; // grove
                var tabItemColumnRightOffset = itemPosition == TabItemPosition.Begin ? tabItemColumnLeftOffset : 1.5;
                // An End item whose parent draws the last edge vertical gets the same right column
                // width as a Begin item.
                if (itemPosition == TabItemPosition.End && tempParent != null)
                {
                    if (tempParent.LastTabItemVerticalLine)
                    {
                        tabItemColumnRightOffset = tabItemColumnLeftOffset;
                    }
                }

                // Every item except Begin, Single included, is pushed right by the parent's
                // TabItemSpaceMargin, which is 0 without a TabControl parent.
                var tabItemColumnLeftSpace = itemPosition != TabItemPosition.Begin ? GetParentTabItemSpaceMargin() : 0;

                // ...and adjust this tabitem
                this.AdjustTabItemColumnDefinitionWidth(@"TabItemColumnLeft", 1, tabItemColumnLeftSpace);
                this.AdjustTabItemColumnDefinitionWidth(@"TabItemColumnRight", tabItemColumnRightOffset);

                // Create header clip path
                tabHeaderGridTemp.Clip = (Geometry)this.CreateClipPath(backgroundClipPathOffset);
            }
        }

        /// <summary>
        /// assign new clipping path and get used centimeter
        /// </summary>
        /// <param name="tp">Grid with corresponding path named tabitem created inside templates</param>
        /// <param name="name">name of the path</param>
        /// <returns>the default value of path clipping</returns>
        private double AssignClipPath(Grid tp, string name)
        {
            // Every path uses the fixed offset 1.5, and the same value is returned so the header
            // clip uses identical geometry. A missing path, or a size that yields no geometry,
            // leaves the existing Data unchanged.
            var borderPath = tp.FindName(name) as Path;
            var clipPathOffset = 1.5;
            if (borderPath != null)
            {
                var pathGeometryClip = this.CreateClipPath(clipPathOffset);
                if (pathGeometryClip != null)
                {
                    borderPath.Data = pathGeometryClip;
                }
            }

            return clipPathOffset;
        }

        private void AdjustTabItemColumnDefinitionWidth(string name, double localFactor = 1, double offset = 0)
        {
            var tabItemColumnDef = this.Template.FindName(name, this) as ColumnDefinition;
            if (tabItemColumnDef != null)
            {
                // A diff of 0 keeps the column's current width.
                if (this.diff != 0 && !double.IsNaN(this.diff))
                {
                    // Width is diff times localFactor plus columnDefinitionOffset plus offset.
                    // Example: diff 10, localFactor 2 and offset 3 give 23 plus
                    // columnDefinitionOffset.
                    tabItemColumnDef.Width = new GridLength((this.diff * localFactor) + this.columnDefinitionOffset + offset);
                }
            }
        }

        /// <summary>
        /// calculate angle and Translate to Pi.
        /// </summary>
        private double CalculateTabPathStartOffset(double maxHeight, double maxWidth)
        {
            var angle = this.Angle;
            // Horizontal run of the slanted edge is height divided by tan(angle). Example: height
            // 20 gives 20 at 45 degrees and about 9.75 at 64 degrees; near 90 degrees the run
            // approaches 0.
            var tanOfAngle = Math.Tan((Math.PI * angle) / 180);

            // An angle of 0 gives a tangent of 0; the full width is used instead of dividing by
            // zero.
            if (tanOfAngle == 0)
            {
                return maxWidth;
            }

            return maxHeight / tanOfAngle;
        }

        /// <summary>
        /// create a new Clip path
        /// </summary>
        private PathGeometry CreateClipPath(double offset = 0)
        {
            // calculate tabitem template height and width
            // offset =>  borderThickness 2 (left/right not exactly 1, circa 0.99999)
            double tabItemTemplateWidth = this.ActualWidth - 4 - offset;
            // Width leaves 4 for the left and right border plus the offset, height leaves 2 for
            // top and bottom. Example: ActualWidth 100 and offset 1.5 give 94.5.
            double tabItemTemplateHeight = this.ActualHeight - 2;

            // check for all tab corrodinates, which cound breks path rendering
            if (tabItemTemplateHeight <= 0 || this.MaxWidth <= 0)
            {
                // Before layout the height is zero or negative. With no geometry, AssignClipPath
                // keeps the old path data, while the header grid's Clip is cleared.
                return null;
            }

            if (double.IsNaN(tabItemTemplateHeight) || double.IsNaN(tabItemTemplateWidth))
            {
                return null;
            }

            if (double.IsInfinity(tabItemTemplateHeight) || double.IsInfinity(tabItemTemplateWidth))
            {
                return null;
            }

            // get tab item position of calee object
            var tabItemPosition = this.GetItemPosition();

            // calculate angle and translate dimensions from radian to pi
            var angle = Angle;
            double tanOfAngle = Math.Tan((Math.PI * angle) / 180);

            // calculste clip path visualitsation offset for current object
            this.diff = this.CalculateTabPathStartOffset(tabItemTemplateHeight, tabItemTemplateWidth);

            // Create Polyline Segment for visualize the correct part of TabItem background path
            // First Tabitem is a little different from all others
            PolyLineSegment[] pathSegments = null;

            // The figure starts at y = offset so the top edge sits inside the border line; the
            // bottom stays at template height.
            double startPointY = offset;
            var tabItemPathVerticalMove = 4;

            // Each figure starts at (startPointX, offset), runs to the top-right corner, down the
            // right edge shifted left by diff, then back along the bottom; closing the figure
            // draws the left edge.
            switch (tabItemPosition)
            {
                // ... first item ...
                case TabItemPosition.Begin:
                    {
                        Point[] pathVectors;
                        // First item: vertical left edge at x = offset, slanted right edge.
                        pathVectors = new[]
                        {
                            new Point(tabItemTemplateWidth, startPointY),
                            new Point(tabItemTemplateWidth - diff, tabItemTemplateHeight),
                            new Point(offset, tabItemTemplateHeight)
                        };

                        pathSegments = new[]
                        {
                            new PolyLineSegment(pathVectors.AsEnumerable(), true)
                        };

                        this.startPointX = offset;

                        optimizedThickness = new Thickness(startPointX / 2, 0, startPointX / 2, tabItemPathVerticalMove);

                        break;
                    }

                //  ... those mid items ...
                case TabItemPosition.Middle:
                    {
                        var tabControlSpaceMargin = GetParentTabItemSpaceMargin();

                        Point[] pathVectors;
                        pathVectors = new[]
                        {
                            new Point(tabItemTemplateWidth, startPointY),
                            new Point(tabItemTemplateWidth - diff, tabItemTemplateHeight),
                            new Point(offset + tabControlSpaceMargin, tabItemTemplateHeight)
                        };
                        pathSegments = new[]
                        {
                            new PolyLineSegment(pathVectors.AsEnumerable(), true)
                        };

                        // The left edge starts diff further right at the top than at the bottom,
                        // parallel to the right slant and shifted by the space margin. Example:
                        // diff 10, offset 1.5, margin 3 put the top-left at 14.5 and the
                        // bottom-left at 4.5.
                        this.startPointX = diff + offset + tabControlSpaceMargin;

                        optimizedThickness = new Thickness(startPointX / 2, 0, startPointX, tabItemPathVerticalMove);
                        break;
                    }

                // ... and the last item
                case TabItemPosition.End:
                    {
                        var tabControlSpaceMargin = GetParentTabItemSpaceMargin();

                        var tempParent = this.Parent as TabControl;
                        // Without a TabControl parent the last item's right edge is drawn
                        // vertical.
                        var lastTabItemVerticalLine = tempParent != null ? tempParent.LastTabItemVerticalLine : true;

                        Point[] pathVectors;
                        // With LastTabItemVerticalLine the right edge stays vertical, matching the
                        // wider right column set in AssignNewClipPath.
                        pathVectors = new[]
                        {
                            new Point(tabItemTemplateWidth, startPointY),
                            new Point(
                                lastTabItemVerticalLine
                                ? tabItemTemplateWidth
                                : tabItemTemplateWidth - diff,
                                tabItemTemplateHeight),
                            new Point(offset + tabControlSpaceMargin, tabItemTemplateHeight)
                        };
                        pathSegments = new[]
                        {
                            new PolyLineSegment(pathVectors.AsEnumerable(), true)
                        };

                        startPointX = diff + offset + tabControlSpaceMargin;

                        optimizedThickness = new Thickness(startPointX / 2, 0, startPointX / 2, tabItemPathVerticalMove);
                        break;
                    }

                // ... the only visible item
                case TabItemPosition.Single:
                    {
                        var tempParent = this.Parent as TabControl;
                        var lastTabItemVerticalLine = tempParent != null ? tempParent.LastTabItemVerticalLine : true;
                        Point[] pathVectors;
                        // Only visible item: vertical left edge like Begin, right edge like End.
                        pathVectors = new[]
                        {
                            new Point(tabItemTemplateWidth, startPointY),
                            new Point(
                                lastTabItemVerticalLine
                                ? tabItemTemplateWidth
                                : tabItemTemplateWidth - diff,
                                tabItemTemplateHeight),
                            new Point(offset, tabItemTemplateHeight)
                        };
                        pathSegments = new[]
                        {
                            new PolyLineSegment(pathVectors.AsEnumerable(), true)
                        };

                        startPointX = offset;

                        optimizedThickness = new Thickness(startPointX / 2, 0, startPointX / 2, tabItemPathVerticalMove);
                        break;
                    }

                // .. ignore invalid items
                default:
                    {
                        // Collapsed or unparented items reset the stored start point and thickness
                        // and produce no geometry.
                        this.startPointX = 0;
                        this.optimizedThickness = new Thickness(0);
                        return null;
                    }
            }

            // return PathGeometrie
            return new PathGeometry(new[] {
                        new PathFigure(
                            new Point(this.startPointX, startPointY),
                            pathSegments.AsEnumerable(),
                            true)
                    }.AsEnumerable());
        }

        private double GetParentTabItemSpaceMargin()
        {
            double result = 0;
            // retrive margin
            var tempParent = this.Parent as TabControl;
            if (tempParent != null)
            {
                result = tempParent.TabItemSpaceMargin;
            }

            return result;
        }
    }
}
