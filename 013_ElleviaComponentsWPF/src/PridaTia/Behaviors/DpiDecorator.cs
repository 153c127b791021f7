namespace PridaTia.Behaviors {
    /// <summary>
    /// Lays out its child at device pixel size, so the content ignores the monitor's display
    /// scaling.
    /// </summary>
    public class DpiDecorator : System.Windows.Controls.Decorator {
        public DpiDecorator(
            ) {
            /* Setup the initial DPI for this window decorator region */
            this.Loaded += (s, e) => {
                var compositionTarget = System.Windows.PresentationSource.FromVisual(this)?.CompositionTarget;

                // Get the DPI for current monitor (this decorator region)
                System.Windows.Media.Matrix m = compositionTarget.TransformToDevice;

                // We can obtain the post-load scale factors, from the DPI of 96, like so:
                var dpiScaleTransform = new System.Windows.Media.ScaleTransform(1.0 / m.M11, 1.0 / m.M22);

                if (dpiScaleTransform.CanFreeze) dpiScaleTransform.Freeze();

                // TransformToDevice holds device pixels per unit. At 144 DPI M11 is 1.5, so a
                // scale of 1/1.5 ≈ 0.667 cancels it.
                this.LayoutTransform = dpiScaleTransform;
            };
        }
    }
}
