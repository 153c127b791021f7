/*
 * Lets the user drag a region of interest on the viewer with the left button and publishes it in
 * normalized form. MouseDown records the start corner, MouseMove tracks the opposite corner and
 * refreshes, and CustomDraw outlines the pair in red, scaled to the client size. Releasing the
 * button, moving with no button, or leaving the viewer finalizes through acceptRoi. acceptRoi
 * writes the two-way Rect and raises roiRectDrawingFinished with ResetRect as a callback.
 */
using System;
using GLibNET.WPF;
using System.Windows;
using System.Windows.Input;
using System.Drawing;

namespace Ellevia.Components.WPF.Viewer {
	public enum ExtendedViewerButtons {
		Event,
		Mos,
		Selection
	}

	public class ViewerRectEventArgs : EventArgs {
		public RectangleF Rect;
		Delegate resetROIDelegate;

		// defining local delegate / method signatur
		public delegate void resetROI(RectangleF rect);

		public ViewerRectEventArgs(RectangleF rect, resetROI method) {
			this.Rect = rect;
			this.resetROIDelegate = method;
		}
	}

	public delegate void ViewerRectHandler(Object sender, ViewerRectEventArgs e);

	public class ViewerRectBehavior : ViewerBehaviorBase {
		#region ROI
		/// <summary>
		/// BindsTwoWayByDefault lets a plain binding receive the accepted rectangle without stating
		/// Mode=TwoWay.
		/// </summary>
		public static readonly DependencyProperty RectProperty = DependencyProperty.Register(
			"Rect",
			typeof(RectangleF),
			typeof(ViewerRectBehavior),
			new FrameworkPropertyMetadata { BindsTwoWayByDefault = true, DefaultValue = new RectangleF() }
		);

		public RectangleF Rect {
			get { return (RectangleF)GetValue(RectProperty); }
			set { SetValue(RectProperty, value); }
		}
		#endregion

		public event ViewerRectHandler roiRectDrawingFinished;

		protected PointF _P0;
		protected PointF _P1;
		/// <summary>
		/// True from a left press until the rectangle is accepted; it gates every finalizing path,
		/// so acceptRoi runs once per drag.
		/// </summary>
		protected Boolean _CurrentlySpanRect;

		protected override void OnAttached() {
			this.AssociatedObject.CustomDraw += this.CustomDraw;

			base.OnAttached();
		}

		protected override void OnDetaching() {
			this.AssociatedObject.CustomDraw -= this.CustomDraw;

			base.OnDetaching();
		}

		void CustomDraw(Object Sender, Viewer.CustomDrawEventArgs E) {
			// Points are fractions of the client area: P0 (0.25, 0.5) and P1 (0.75, 0.1) on an
			// 800x600 client give X 200, Y 60, Width 400, Height 240. PointF.IsEmpty is true at
			// (0,0), so a corner exactly there suppresses the outline, as does a zero width or
			// height.
			if (!_P0.IsEmpty && !_P1.IsEmpty && _P0.X != _P1.X && _P0.Y != _P1.Y) {
				E.Arguments.ViewerDC.DrawRectangle(System.Drawing.Pens.Red,
					new Rectangle {
						X = (int)(Math.Min(_P0.X, _P1.X) * E.Arguments.ClientRect.Width),
						Y = (int)(Math.Min(_P0.Y, _P1.Y) * E.Arguments.ClientRect.Height),
						Width = (int)(Math.Abs(_P0.X - _P1.X) * E.Arguments.ClientRect.Width),
						Height = (int)(Math.Abs(_P0.Y - _P1.Y) * E.Arguments.ClientRect.Height)
					}
				);

				E.Arguments.DoUpdateBackbuffer = true;
			}
		}

		public override void MouseDown(MouseButton Button, Single X, Single Y) {

			if (Button == MouseButton.Left) {
				this._P0 = new PointF {
					X = X,
					Y = Y
				};
				// Starting P1 at P0 means a click without movement yields a zero-sized Rect on
				// release.
				this._P1 = this._P0;
				this._CurrentlySpanRect = true;
			}
		}

		public override void MouseUp(MouseButton Button, Single X, Single Y) {
			if (_CurrentlySpanRect) {
				acceptRoi();
			} // if
		}

		public override void MouseMove(MouseButton? Button, Single X, Single Y) {
			if (Button.HasValue && Button.Value == MouseButton.Left && _CurrentlySpanRect) {
				this._P1 = new PointF {
					X = X,
					Y = Y
				};
			}
			else if (!Button.HasValue && _CurrentlySpanRect) {
				// A move with no button while spanning means the left button is no longer down
				// although MouseUp did not end the drag, so it is finalized here.
				acceptRoi();
			}

			if (this.AssociatedObject.Refresh.CanExecute(null))
				this.AssociatedObject.Refresh.Execute(null);
		}

		public override void MouseLeave() {
			if (_CurrentlySpanRect) {
				acceptRoi();
				if (this.AssociatedObject.Refresh.CanExecute(null))
					this.AssociatedObject.Refresh.Execute(null);
			} // if
		}

		public override void MouseDoubleClick(MouseButton Button, Single X, Single Y) {
		}

		public override void MouseWheel(Int32 delta, Single x, Single y) {
		}

		/// <summary>
		/// Treats newRect.Width and Height as the second corner, not as a size: newRect (0.2, 0.3,
		/// 0.6, 0.8) becomes Rect (0.2, 0.3, 0.4, 0.5). It also moves P0 and P1 so CustomDraw
		/// outlines the new area, and it raises no event.
		/// </summary>
		public void ResetRect(RectangleF newRect) {
			this.Rect = newRect;
			this._P0.X = this.Rect.X;
			this._P0.Y = this.Rect.Y;
			this._P1.X = this.Rect.Width;
			this._P1.Y = this.Rect.Height;
			this.Rect = new RectangleF {
				X = Math.Min(_P0.X, _P1.X),
				Y = Math.Min(_P0.Y, _P1.Y),
				Width = Math.Abs(_P0.X - _P1.X),
				Height = Math.Abs(_P0.Y - _P1.Y)
			};

			if (this.AssociatedObject.Refresh.CanExecute(null))
				this.AssociatedObject.Refresh.Execute(null);
		}

		private void acceptRoi() {
			this._CurrentlySpanRect = false;
			this.Rect = new RectangleF {
				X = Math.Min(_P0.X, _P1.X),
				Y = Math.Min(_P0.Y, _P1.Y),
				Width = Math.Abs(_P0.X - _P1.X),
				Height = Math.Abs(_P0.Y - _P1.Y)
			};
			// Raised only when a handler is attached; the args pair the normalized Rect with
			// ResetRect.
			roiRectDrawingFinished?.Invoke(this, new ViewerRectEventArgs(this.Rect, this.ResetRect));
		}
	}
}
