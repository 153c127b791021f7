using System.Windows;
using System.Windows.Media;
using System.Windows.Interactivity;

namespace Ellevia.Components.WPF.Behaviors
{
    public class DragBehavior : Behavior<UIElement>
    {
        /// <summary>
        /// One transform is shared for the behaviour's lifetime and replaces any RenderTransform
        /// the element had.
        /// </summary>
        private TranslateTransform transform = new TranslateTransform();

        private Point elementStartPosition;
        private Point mouseStartPosition;
        private System.Drawing.Point _StartPosition;

        protected override void OnAttached()
        {
            // All positions are measured relative to the main window as it is at attach time.
            var parent = Application.Current.MainWindow;
            AssociatedObject.RenderTransform = this.transform;

            AssociatedObject.MouseLeftButtonDown += (sender, e) =>
            {
                this.elementStartPosition = this.AssociatedObject.TranslatePoint(new Point(), parent);
                this.mouseStartPosition = e.GetPosition(parent) - new Vector(this.transform.X, this.transform.Y);
                // Capture keeps MouseMove coming while the pointer leaves the element, and it also
                // gates the move handler.
                this.AssociatedObject.CaptureMouse();
            };

            AssociatedObject.MouseLeftButtonUp += (sender, e) => { AssociatedObject.ReleaseMouseCapture(); };

            AssociatedObject.MouseMove += (sender, e) =>
            {
                var currentPosition = e.GetPosition(parent);
                // The offset is from the press point, added to the offset left by earlier drags. For
                // example, on a first drag a press at (100,50) and a move to (130,70) gives a translation of (30,20).
                var diff = currentPosition - this.mouseStartPosition;

                if (AssociatedObject.IsMouseCaptured)
                {
                    this.transform.X = diff.X;
                    this.transform.Y = diff.Y;
                }
            };
        }
    }
}
