using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Size = System.Windows.Size;

namespace Ellevia.Components.WPF.Viewer
{
    /// <summary>
    /// Canvas that holds exactly one Viewer. It sizes the Viewer to the camera aspect ratio inside
    /// a MinBorder margin and centres it.
    /// </summary>
    public class ViewerLocatorPanel : Canvas
    {
        private bool ReArrangeOverride = false;

        /// <summary>
        /// Changing the border re-runs the layout check through ResolutionChanged.
        /// </summary>
        public static readonly DependencyProperty MinBorderProperty = DependencyProperty.Register("MinBorder", typeof(float), typeof(ViewerLocatorPanel),
            new PropertyMetadata(0f, new PropertyChangedCallback(
                (DependencyObject s, DependencyPropertyChangedEventArgs e) =>
                {
                    if (s is ViewerLocatorPanel)
                    {
                        (s as ViewerLocatorPanel).ResolutionChanged();
                    }
                })));
        public float MinBorder
        {
            get { return (float)GetValue(MinBorderProperty); }
            set { SetValue(MinBorderProperty, value); }
        }

        public ViewerLocatorPanel() : base()
        {
            Viewer = null;
        }

        protected void ComputeViewerWindowProperties(SizeF availableSize)
        {
            if (Viewer != null)
            {
                var baseRect = new RectangleF(new PointF(0, 0), availableSize);
                // Limit the size of the Viewer-View to available size minus border
                baseRect.Inflate(-MinBorder, -MinBorder);
                if (!Viewer.CurrentResolution.IsEmpty)
                { // If no resolution available, the video will materialize itself to the full size of 
                  // the player-areal!
                    // Adapt the Video Displaying size
                    var resolution = Viewer.CurrentResolution;
                    // A frame more than twice as wide as it is high has its height doubled, so the
                    // aspect becomes, for example, 1920x540 to 1920x1080.
                    if (resolution.Width/2 > resolution.Height)
                    { // Hmmm, seems that we are using DualView or Prismview!
                        resolution.Height *= 2;
                    }
                    var requestedAspect = resolution.Width / (resolution.Height);
                    var availableAspect = baseRect.Width / baseRect.Height;
                    // A wider area keeps the height and narrows the width. A taller area keeps the
                    // width and lowers the height. Equal aspects keep the whole inflated
                    // rectangle.
                    if (availableAspect > requestedAspect)
                    {
                        baseRect.Width = requestedAspect * baseRect.Height;
                        // Centres the rectangle. Example: area width 1000, border 10, fitted width
                        // 600 gives x = (1000 - 600 - 10) / 2 = 195, added to the border offset of
                        // 10.
                        var x = (int)((availableSize.Width - baseRect.Width - MinBorder) / 2);
                        baseRect.Offset(x, 0);
                    }
                    else if (availableAspect < requestedAspect)
                    {
                        baseRect.Height = baseRect.Width / requestedAspect;
                        var y = (int)((availableSize.Height - baseRect.Height - MinBorder) / 2);
                        baseRect.Offset(0, y);
                    }
                }   // Seems like resolution has not been retrieved yet from Viewer for unknown reason!
                // An area smaller than twice MinBorder leaves an empty rectangle, so the Viewer
                // keeps its previous size.
                if (!baseRect.IsEmpty)
                { // Apply size and position to Viewer
                    SetTop(Viewer, (int)baseRect.Top);
                    SetLeft(Viewer, (int)baseRect.Left);
                    Viewer.Width = (int)baseRect.Width;
                    Viewer.Height = (int)baseRect.Height;
                }
                // Re-trigger locator if Resolution changes from non-recognized to recognized
                if (ReArrangeOverride)
                {
                    ReArrangeOverride = false;
                    ArrangeOverride(new Size(availableSize.Width, availableSize.Height));
                }
                else
                {
                    ReArrangeOverride = false;
                }
            }
        }

        protected override void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved)
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                // Outside the designer, any added child that is not a Viewer, or a child count
                // other than one after an addition, throws. A removal passes.
                if (visualAdded != null && (!(visualAdded is Viewer) | Children.Count != 1))
                {
                    throw new Exception(string.Format("{0} accept only one {1} childs!", GetType().Name, typeof(Viewer).Name));
                }
            }
            base.OnVisualChildrenChanged(visualAdded, visualRemoved);
            // On removal, visualAdded is null, so Viewer becomes null and the layout code skips
            // all work.
            Viewer = visualAdded as Viewer;
            if (Viewer != null)
            try		// Register the event at the video control to update view settings after player has configured him
            {
                // Layout is redone whenever the Viewer reports a new camera resolution.
                System.ComponentModel.DependencyPropertyDescriptor.FromProperty(global::Ellevia.Components.WPF.Viewer.Viewer.CurrentResolutionProperty, typeof(global::Ellevia.Components.WPF.Viewer.Viewer))
                    .AddValueChanged(Viewer, new EventHandler((object Sender, EventArgs Events) => { ResolutionChanged(); }));
            }
            catch (Exception ex)
            {
                if (!DesignerProperties.GetIsInDesignMode(this))
                {
                    throw ex;
                }
            }
        }

        protected override Size ArrangeOverride(Size arrangeSize)
        {
            ComputeViewerWindowProperties(new SizeF((float)arrangeSize.Width, (float)arrangeSize.Height));
            return base.ArrangeOverride(arrangeSize);  
        }

        protected void ResolutionChanged()
        {
            // The aspect ratios are rounded to 2 decimals so tiny float differences do not trigger
            // a relayout. A cam aspect below the set aspect is corrected immediately; otherwise a
            // new measure is requested.
            if (Viewer != null)
            { 
                // If the width-height-ratio of the viewer was invalid it can't be computed any more!
                // Because of that the viewer will have the available size minus min borders!
                // To avoid wrong positioning we detect the invalid ratio and decide if a immediate 
                // re-aranging is neccessary!
                var AspectSet = (double)(Math.Round(Viewer.Width / Viewer.Height, 2));
                var AspectCam = (double)(Math.Round(Viewer.CurrentResolution.Width / Viewer.CurrentResolution.Height, 2));
                if (AspectCam < AspectSet)
                {
                    ComputeViewerWindowProperties(new SizeF((float)ActualWidth, (float)ActualHeight));
                }
                else
                {
                    InvalidateMeasure();
                }
            }
        }

        public Viewer Viewer { get; set; }
    }
}
