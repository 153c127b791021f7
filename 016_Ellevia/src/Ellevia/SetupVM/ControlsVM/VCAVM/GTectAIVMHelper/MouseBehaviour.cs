/*
 * Attaches to a WPF panel and publishes the left-button press point, the left-button release point
 * and the current pointer point as dependency properties, so a view can bind them to its view
 * model. Each handler reads its point through GetRelativePosition, passing the panel as the
 * argument. OnAttached hooks the three mouse events. The release handler pushes the binding by
 * hand when the new point equals the stored one.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper
{
    public partial class MouseBehaviour : Behavior<Panel>
    {
        /// <summary>
        /// All three properties default to (0,0), so a first press or release at exactly (0,0)
        /// raises no property change.
        /// </summary>
        public static readonly DependencyProperty MousePointDownProperty =
            DependencyProperty.Register("MousePointDown", typeof(Point), typeof(MouseBehaviour), new PropertyMetadata(default(Point)));

        public static readonly DependencyProperty MousePointUpProperty =
            DependencyProperty.Register("MousePointUp", typeof(Point), typeof(MouseBehaviour), new PropertyMetadata(default(Point)));

        public static readonly DependencyProperty CurrentMousePointProperty =
            DependencyProperty.Register("CurrentMousePoint", typeof(Point), typeof(MouseBehaviour), new PropertyMetadata(default(Point)));

        public Point MousePointDown
        {
            get => (Point)GetValue(MousePointDownProperty);
            set => SetValue(MousePointDownProperty, value);
        }
        public Point MousePointUp
        {
            get => (Point)GetValue(MousePointUpProperty);
            set => SetValue(MousePointUpProperty, value);
        }

        public Point CurrentMousePoint
        {
            get => (Point)GetValue(CurrentMousePointProperty);
            set => SetValue(CurrentMousePointProperty, value);
        }

        protected override void OnAttached()
        {
            // Removing the handlers before adding them keeps any handler from being registered
            // twice if OnAttached runs again for the same panel.
            AssociatedObject.MouseLeftButtonDown -= AssociatedObjectOnMouseLeftButtonDown;
            AssociatedObject.MouseLeftButtonUp -= AssociatedObjectOnMouseLeftButtonUp;

            AssociatedObject.MouseLeftButtonDown += AssociatedObjectOnMouseLeftButtonDown;
            AssociatedObject.MouseLeftButtonUp += AssociatedObjectOnMouseLeftButtonUp;

            AssociatedObject.MouseMove -= AssociatedObjectOnMouseMove;

            AssociatedObject.MouseMove += AssociatedObjectOnMouseMove;
        }

        /// <summary>
        /// When MousePointUp has no binding, GetBindingExpression returns null and the
        /// null-conditional call makes a repeated release do nothing.
        /// </summary>
        private void AssociatedObjectOnMouseLeftButtonUp(object sender, MouseButtonEventArgs mouseButtonEventArgs)
        {
            var point = GetRelativePosition(AssociatedObject);

            // A release at the last release's point changes no value, so it is handed on as is.
            if (MousePointUp == point)
                System.Windows.Data.BindingOperations.GetBindingExpression(this, MousePointUpProperty)?.UpdateSource();
            else
                MousePointUp = point;
        }

        private void AssociatedObjectOnMouseLeftButtonDown(object sender, MouseButtonEventArgs mouseButtonEventArgs)
        {
            var point = GetRelativePosition(AssociatedObject);

            // A press at the same point as the previous press raises no change, unlike the release
            // handler.
            MousePointDown = point;
        }

        private void AssociatedObjectOnMouseMove(object sender, MouseEventArgs mouseEventArgs)
        {
            // Runs on every move over the panel, so bound sources update at the rate of mouse
            // events.
            CurrentMousePoint = GetRelativePosition(AssociatedObject);
        }

        protected override void OnDetaching()
        {
        }
    }
}
