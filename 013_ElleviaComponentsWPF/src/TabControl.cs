/*
 * A TabControl subclass that sizes its TabItem containers itself. Whenever the control resizes or
 * a layout property is set, RecalculateTabItemChilds splits ActualWidth among the visible tabs,
 * narrows the first tab (and optionally the last), and applies a header height and a small
 * negative margin. Setting Angle instead asks each TabItem to recalculate its own size. Items that
 * are not TabItem get a generated TabItem container, and the overridden default style key makes
 * the control look up a style keyed to this type.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    [TemplatePart(Name = "PART_SelectedContentHost", Type = typeof(ContentPresenter))]
    public class TabControl : System.Windows.Controls.TabControl
    {
        /// <summary>
        /// Starting value of Angle in degrees, read by CalculateTabPathStartOffset.
        /// </summary>
        static double defaultAngle = (double)64.0;
        static TabControl()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TabControl), new FrameworkPropertyMetadata(typeof(TabControl)));         

        }

        private double tabTitemSpaceMargin = -8;
        private double tabItemMarginCorrectionOffset = 1;
        private double tabHeaderSize;
        private double angle = defaultAngle;
        private bool lastTabItemVerticalLine = false;
        private bool tabHeaderAllStretchMaxWidth = true;
        private bool tabHeaderSharedSize = true;

        /// <summary>
        /// MetroTab的建構式
        /// </summary>
        public TabControl()
        {
            // Resizing re-runs the tab layout. Before the first layout ActualWidth is 0, so
            // maxWidth stays 0 and tab widths are left untouched.
            this.SizeChanged += new System.Windows.SizeChangedEventHandler(TabControl_SizeChanged);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new TabItem();
        }

        /// <summary>
        /// Only TabItem instances count as their own container. Anything else in Items is wrapped
        /// by GetContainerForItemOverride.
        /// </summary>
        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return (item is TabItem);
        }

        /// <summary>
        /// 取得或設定TabItem彼此間的間隔
        /// </summary>
        public double TabItemSpaceMargin
        {
            get { return tabTitemSpaceMargin; }
            set
            {
                tabTitemSpaceMargin = value;
            }
        }

        /// <summary>
        /// 取得或設定TabItem彼此間的間隔
        /// </summary>
        public double TabItemMarginCorrectionOffset
        {
            get { return 0.0; }
            set
            {
                tabItemMarginCorrectionOffset = value;
                RecalculateTabItemChilds();
            }
        }

        /// <summary>
        /// 取得或設定斜邊的角度
        /// </summary>
        public double Angle
        {
            get { return this.angle; }
            set
            {
                this.angle = value;
                // Only asks each TabItem child to recalculate its size. Header widths and margins
                // are not recomputed here.
                SetChildAngle();
            }
        }

        /// <summary>
        /// 計算path的起始位置
        /// </summary>
        /// <returns></returns>
        private double CalculateTabPathStartOffset()
        {
            // Returns the horizontal run of a slanted edge, height / tan(angle). For example,
            // height 30 at 64° gives tan ≈ 2.05, so about 14.6.
            double degree = this.Angle;
            double tan = Math.Tan(Math.PI * degree / 180.0);

            // At 0° tan is 0, so the offset falls back to an even share of the width.
            if (tan == 0)
            {
                return (this.ActualWidth / this.Items.Count);
            }
            return (this.TabHeaderHeight / tan);
        }

        private void SetChildAngle()
        {
            foreach (Object ob in this.Items)
            {
                TabItem item = ob as TabItem;
                if (item != null)
                {
                    item.RecalculateSize();
                }
            }
        }

        private void TabControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            RecalculateTabItemChilds();
        }

        /// <summary>
        /// Gets or sets Tab的高度
        /// </summary>
        public double TabHeaderHeight
        {
            get { return tabHeaderSize; }
            set
            {
                tabHeaderSize = value;
                RecalculateTabItemChilds();
            }
        }

        /// <summary>
        /// Gets or sets Tab拉伸至最寛
        /// </summary>
        public bool TabHeaderAllStretchMaxWidth
        {
            get { return this.tabHeaderAllStretchMaxWidth; }
            set
            {
                tabHeaderAllStretchMaxWidth = value;
                RecalculateTabItemChilds();
            }
        }

        /// <summary>
        /// Gets or sets Tab共通大小
        /// </summary>
        public bool TabHeaderSharedSize
        {
            get
            {
                return this.tabHeaderSharedSize;
            }
            set
            {
                tabHeaderSharedSize = value;
                // Marks the control as a Grid shared-size scope, so SharedSizeGroup columns inside
                // it share widths. Unlike the other setters, this one does not re-run the layout.
                this.SetValue(Grid.IsSharedSizeScopeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets 是否要顯示最後一個Tab的右線段
        /// </summary>
        public bool LastTabItemVerticalLine
        {
            get { return lastTabItemVerticalLine; }
            set
            {
                lastTabItemVerticalLine = value;
                RecalculateTabItemChilds();
            }
        }

        /// <summary>
        /// 取得Tab頭顯示的字串長度
        /// </summary>
        /// <returns></returns>
        private int GetMaxHeaderStringLength()
        {
            // Returns the longest string Header among TabItems that are not collapsed. Non-string
            // headers are skipped, and 0 is returned when none qualify.
            int maxLength = 0;

            foreach (object ob in Items)
            {
                TabItem item = ob as TabItem;

                if (item != null && item.Visibility != Visibility.Collapsed && item.Header is string)
                {
                    int length = (item.Header as string).Length;
                    if (length > maxLength)
                        maxLength = length;
                }
            }

            return maxLength;
        }

        /// <summary>
        /// 更新Tab頭的Layout
        /// </summary>
        public void Update()
        {
            RecalculateTabItemChilds();
        }

        /// <summary>
        /// recalcChildSize defaults to false and every call in this class uses the default, so
        /// RecalculateSize is not reached from here.
        /// </summary>
        private void RecalculateTabItemChilds(bool recalcChildSize = false)
        {
            int tabIndex = 0;
            double maxWidth = 0;

            //只計算可視的Tab
            int totalItemCount = 0;
            // Items that are not TabItem count as visible, and the second loop also advances
            // tabIndex for them, so both loops agree on indices.
            foreach (object ob in Items)
            {
                TabItem item = ob as TabItem;
                if (item != null && item.Visibility == Visibility.Collapsed)
                    continue;
                totalItemCount++;
            }

            //是否要適應整個Header的寬度
            if (this.TabHeaderAllStretchMaxWidth && totalItemCount > 0)
            {
                // Even share of the width. For example, 800 across 4 visible tabs gives 200.
                maxWidth = this.ActualWidth / totalItemCount;
            }


            int maxHeaderStringLength = GetMaxHeaderStringLength();

            int lastItemIndex = totalItemCount - 1;

            foreach (object ob in Items)
            {
                TabItem item = ob as TabItem;

                //只計算可視的Tab
                if (item != null && item.Visibility == Visibility.Collapsed)
                    continue;

                double LastItemStretchRatio = 15.0 / 16;

                if (item != null)
                {
                    // The 2.5 for the second tab only scales the correction offset.
                    double stretchRatio = tabIndex == 1 ? 2.5 : 1;

                    // TabItemMarginCorrectionOffset's getter returns 0.0, so this is (-(0) - 2) /
                    // 2 = -1 for every tab, whatever stretchRatio is.
                    double correctionOffset = (-(this.TabItemMarginCorrectionOffset * stretchRatio) - (2)) / 2;

                    //Tab item 彼此的間隔
                    item.Margin = new Thickness(correctionOffset, 0, correctionOffset, 0);                    

                    //Tab的高度
                    if (this.TabHeaderHeight != 0)
                    {
                        item.Height = this.TabHeaderHeight;
                    }

                    //適應大小的Header寬度
                    if (maxWidth != 0)
                    {
                        // The first tab, and the last one when LastTabItemVerticalLine is set,
                        // gets 15/16 of the share. With a share of 200 that is 187.5, while the
                        // other tabs stay at 200.
                        var ratio = (tabIndex == 0 || (tabIndex == lastItemIndex && LastTabItemVerticalLine)) ? (double)LastItemStretchRatio : 1;
                        item.Width = (maxWidth * ratio);
                    }

                    if (recalcChildSize)
                        item.RecalculateSize();
                }
                tabIndex++;
            }
        }
    }
}
