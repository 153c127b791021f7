/*
 * Adds zooming to the viewer by dragging a box or turning the wheel, and undoes it on
 * double-click. A left drag records a start point, MouseMove builds m_zoomRect from that point and
 * the current position, and Draw outlines it in gold. MouseUp hands the box to
 * AssociatedObject.Zoom and marks the view zoomed. The wheel shrinks or grows m_zoomRect by about
 * 1% of the width, recentres it and keeps it inside the control, switching zoom off once it no
 * longer fits. m_isZoomed is shared by both paths, so a drag box is ignored while already zoomed.
 */
using GLibNET.WPF;
using System;
using System.Windows;
using System.Windows.Input;

using System.Drawing;

namespace Ellevia.Components.WPF.Viewer {
	public class ViewerZoomBehavior : ViewerBehaviorBase {
		#region IsDragZoomingActive
		public static readonly DependencyProperty IsDragZoomingActiveProperty = DependencyProperty.Register(
			"IsDragZoomingActive", typeof(Boolean), typeof(ViewerZoomBehavior), new PropertyMetadata(true));

		public Boolean IsDragZoomingActive {
			get { return (Boolean)GetValue(IsDragZoomingActiveProperty); }
			set { SetValue(IsDragZoomingActiveProperty, value); }
		}
		#endregion

		#region IsWheelZoomingActive
		public static readonly DependencyProperty IsWheelZoomingActiveProperty = DependencyProperty.Register(
			"IsWheelZoomingActive", typeof(Boolean), typeof(ViewerZoomBehavior), new PropertyMetadata(true));

		public Boolean IsWheelZoomingActive {
			get { return (Boolean)GetValue(IsWheelZoomingActiveProperty); }
			set { SetValue(IsWheelZoomingActiveProperty, value); }
		}
		#endregion

		Boolean m_isDragging;
		Boolean m_isZoomed;

		/// <summary>
		/// Positions stored here come from GetAbsolutePosition, not from the X and Y passed to the
		/// mouse handlers.
		/// </summary>
		PointF m_startPoint = PointF.Empty;
		Rectangle m_zoomRect = Rectangle.Empty;


		protected override void OnAttached() {
			this.AssociatedObject.CustomDraw += this.Draw;

			base.OnAttached();
		}

		protected override void OnDetaching() {
			this.AssociatedObject.CustomDraw -= this.Draw;

			base.OnDetaching();
		}

		void Draw(Object sender, Viewer.CustomDrawEventArgs e) {
			if (m_isDragging && !m_isZoomed && !m_zoomRect.IsEmpty) {
				e.Arguments.ViewerDC.DrawRectangle(new Pen(Color.Gold, 2f), m_zoomRect);
			} // if

			// Set on every draw call, even when no box is outlined.
			e.Arguments.DoUpdateBackbuffer = true;
		}


		public override void MouseDown(MouseButton Button, Single X, Single Y) {
			// Only do this, when the drag zooming is activated
			if (!this.IsDragZoomingActive)
				return;

			if (Button == MouseButton.Left) {
				m_startPoint = this.GetAbsolutePosition(this.AssociatedObject);
				m_isDragging = true;
			} // if
		}

		/// <summary>
		/// Cancels a drag in progress but keeps m_isZoomed, so an existing zoom stays.
		/// </summary>
		public override void MouseLeave() {
			m_isDragging = false;
			m_zoomRect = Rectangle.Empty;
		}

		public override void MouseMove(MouseButton? Button, Single X, Single Y) {
			// Only do this, when the drag zooming is activated
			if (!this.IsDragZoomingActive || !m_isDragging)
				return;

			// The box is rebuilt from the two corners in either drag direction. While zoomed it is
			// left alone, but the view is still refreshed.
			if (Button == MouseButton.Left && !m_isZoomed) {
				PointF endPoint = this.GetAbsolutePosition(this.AssociatedObject);

				m_zoomRect.X = (Int32)Math.Min(m_startPoint.X, endPoint.X);
				m_zoomRect.Y = (Int32)Math.Min(m_startPoint.Y, endPoint.Y);
				m_zoomRect.Width = (Int32)Math.Abs(m_startPoint.X - endPoint.X);
				m_zoomRect.Height = (Int32)Math.Abs(m_startPoint.Y - endPoint.Y);
			} // if

			if (this.AssociatedObject.Refresh.CanExecute(null))
				this.AssociatedObject.Refresh.Execute(null);
		}

		public override void MouseUp(MouseButton Button, Single X, Single Y) {
			// Only do this, when the drag zooming is activated
			if (!this.IsDragZoomingActive)
				return;

			// The drag ends on any button release, even when the box is not used.
			m_isDragging = false;
			m_startPoint = PointF.Empty;

			if (Button == MouseButton.Left && !m_isZoomed && !m_zoomRect.IsEmpty) {
				this.AssociatedObject.Zoom(m_zoomRect, true);
				m_isZoomed = true;
			} // if
		}

		/// <summary>
		/// Resetting needs only one of the two features enabled, since either can have caused the
		/// zoom.
		/// </summary>
		public override void MouseDoubleClick(MouseButton Button, Single X, Single Y) {
			// Only do this, when the either drag zooming or wheel zooming is activated
			if (!this.IsDragZoomingActive && !this.IsWheelZoomingActive)
				return;

			if (Button == MouseButton.Left && m_isZoomed) {
				m_zoomRect = Rectangle.Empty;
				this.AssociatedObject.Zoom(m_zoomRect, false);
				m_isZoomed = false;
			} // if			
		}

		public override void MouseWheel(Int32 delta, Single x, Single y) {
			// Only do this, when the whell zooming is activated
			if (!this.IsWheelZoomingActive)
				return;

			var area = new Rectangle(0, 0, (Int32)this.AssociatedObject.Width, (Int32)this.AssociatedObject.Height);

			var ratio = (Double)area.Height / (Double)area.Width;
			// For an 800x600 control, ratio is 0.75, stepX is 8 by integer division and stepY is
			// 6, so the first wheel-up gives (8, 6, 784, 588). A width under 100 makes stepX 0, so
			// the box never shrinks.
			var stepX = area.Width / 100;
			var stepY = (Int32)Math.Round(stepX * ratio);

			// When not zoomed, only wheel-up starts a zoom; wheel-down leaves m_isZoomed false and
			// falls through to the reset call below.
			if (!m_isZoomed) {
				if (delta > 0) {
					m_zoomRect = area;
					m_zoomRect.Inflate(-stepX, -stepY);
					m_isZoomed = true;
				}
			}
			else {
				// Once zoomed, a delta of 0 counts as wheel-up and shrinks the box.
				if (delta < 0)
					m_zoomRect.Inflate(stepX, stepY);
				else
					m_zoomRect.Inflate(-stepX, -stepY);

				var center = this.GetAbsolutePosition(this.AssociatedObject);
				// Integer division puts the old centre on whole pixels; the offset then moves the
				// box centre to the position from GetAbsolutePosition.
				var oldCenter = new System.Drawing.PointF(m_zoomRect.Left + m_zoomRect.Width / 2, m_zoomRect.Top + m_zoomRect.Height / 2);

				m_zoomRect.Offset((Int32)(center.X - oldCenter.X), (Int32)(center.Y - oldCenter.Y));

				// Clamps the box back inside the area one side at a time. A box larger than the
				// area cannot fit, so Contains fails: from (0, 0, 800, 600), one wheel-down gives
				// 816x612 and zoom is switched off.
				if (m_zoomRect.Left < 0) m_zoomRect.Offset(-m_zoomRect.Left, 0);
				if (m_zoomRect.Top < 0) m_zoomRect.Offset(0, -m_zoomRect.Top);
				if (m_zoomRect.Right > area.Width) m_zoomRect.Offset(area.Width - m_zoomRect.Right, 0);
				if (m_zoomRect.Bottom > area.Height) m_zoomRect.Offset(0, area.Height - m_zoomRect.Bottom);

				m_isZoomed = area.Contains(m_zoomRect);
			}

			// Every wheel step ends in one Zoom call: the current box with true when zoomed,
			// otherwise an empty box with false.
			if (m_isZoomed)
				this.AssociatedObject.Zoom(m_zoomRect, true);
			else {
				m_zoomRect = Rectangle.Empty;
				this.AssociatedObject.Zoom(m_zoomRect, false);
			} // if
		}
	}
}
