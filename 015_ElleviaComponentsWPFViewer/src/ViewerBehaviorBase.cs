using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace Ellevia.Components.WPF.Viewer {
	/// <summary>
	/// Base of the Viewer's mouse behaviors. It hooks the mouse events the Viewer raises from its
	/// native window and hands them on with the position as a fraction of the client area, so
	/// (0.5, 0.5) is the centre whatever the Viewer's size. A second press of the same button within
	/// the system's double-click time is also handed on as MouseDoubleClick.
	/// </summary>
	public abstract class ViewerBehaviorBase : Behavior<Viewer> {
		[DllImport("user32.dll")]
		static extern UInt32 GetDoubleClickTime();

		MouseButton? m_lastDownButton;
		Int32 m_lastDownTime;

		public abstract void MouseDown(MouseButton Button, Single X, Single Y);
		public abstract void MouseUp(MouseButton Button, Single X, Single Y);
		/// <summary>Button is the one held during the move (left before right before middle), or null.</summary>
		public abstract void MouseMove(MouseButton? Button, Single X, Single Y);
		public abstract void MouseLeave();
		public abstract void MouseDoubleClick(MouseButton Button, Single X, Single Y);
		public abstract void MouseWheel(Int32 delta, Single x, Single y);

		/// <summary>
		/// The pointer's position in device-independent units relative to the given element.
		/// </summary>
		protected PointF GetAbsolutePosition(IInputElement RelativeTo) {
			var position = Mouse.GetPosition(RelativeTo);
			return new PointF((Single)position.X, (Single)position.Y);
		}

		protected override void OnAttached() {
			base.OnAttached();

			this.AssociatedObject.MouseDown += this.OnMouseDown;
			this.AssociatedObject.MouseUp += this.OnMouseUp;
			this.AssociatedObject.MouseMove += this.OnMouseMove;
			this.AssociatedObject.MouseLeave += this.OnMouseLeave;
			this.AssociatedObject.MouseWheel += this.OnMouseWheel;
		}

		protected override void OnDetaching() {
			this.AssociatedObject.MouseDown -= this.OnMouseDown;
			this.AssociatedObject.MouseUp -= this.OnMouseUp;
			this.AssociatedObject.MouseMove -= this.OnMouseMove;
			this.AssociatedObject.MouseLeave -= this.OnMouseLeave;
			this.AssociatedObject.MouseWheel -= this.OnMouseWheel;

			base.OnDetaching();
		}

		PointF GetClientPosition(MouseEventArgs e) {
			var position = e.GetPosition(this.AssociatedObject);
			return new PointF((Single)(position.X / this.AssociatedObject.ActualWidth), (Single)(position.Y / this.AssociatedObject.ActualHeight));
		}

		void OnMouseDown(Object sender, MouseButtonEventArgs e) {
			var position = this.GetClientPosition(e);
			this.MouseDown(e.ChangedButton, position.X, position.Y);

			if (m_lastDownButton == e.ChangedButton && unchecked((UInt32)(e.Timestamp - m_lastDownTime)) <= GetDoubleClickTime()) {
				m_lastDownButton = null;
				this.MouseDoubleClick(e.ChangedButton, position.X, position.Y);
			}
			else {
				m_lastDownButton = e.ChangedButton;
				m_lastDownTime = e.Timestamp;
			} // if
		}

		void OnMouseUp(Object sender, MouseButtonEventArgs e) {
			var position = this.GetClientPosition(e);
			this.MouseUp(e.ChangedButton, position.X, position.Y);
		}

		void OnMouseMove(Object sender, MouseEventArgs e) {
			MouseButton? button = null;
			if (e.LeftButton == MouseButtonState.Pressed)
				button = MouseButton.Left;
			else if (e.RightButton == MouseButtonState.Pressed)
				button = MouseButton.Right;
			else if (e.MiddleButton == MouseButtonState.Pressed)
				button = MouseButton.Middle;

			var position = this.GetClientPosition(e);
			this.MouseMove(button, position.X, position.Y);
		}

		void OnMouseLeave(Object sender, MouseEventArgs e) {
			this.MouseLeave();
		}

		void OnMouseWheel(Object sender, MouseWheelEventArgs e) {
			var position = this.GetClientPosition(e);
			this.MouseWheel(e.Delta, position.X, position.Y);
		}
	}
}
