/*
 * Bundles the play mode with a speed factor and a delay as bindable properties for the viewer's
 * speed controls. It has no logic, so the host reads and writes these values through bindings and
 * the panel's XAML.
 */
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF.Viewer {
	public partial class ViewerPlaySpeedPanel : UserControl {
		#region PlayMode
		public static readonly DependencyProperty PlayModeProperty = DependencyProperty.Register(
			"PlayMode", typeof(ElleviaViewerPlayMode), typeof(ViewerPlaySpeedPanel), new PropertyMetadata(default(ElleviaViewerPlayMode)));

		[System.ComponentModel.Category("ViewerPlaySpeedPanel")]
		public ElleviaViewerPlayMode PlayMode {
			get { return (ElleviaViewerPlayMode)GetValue(PlayModeProperty); }
			set { SetValue(PlayModeProperty, value); }
		}
		#endregion

		#region PlaySpeedFactor
		/// <summary>
		/// Starts at 1 and must be an int, since the property is registered with typeof(int) and
		/// SetValue rejects a value of another type.
		/// </summary>
		public static readonly DependencyProperty PlaySpeedFactorProperty = DependencyProperty.Register(
			"PlaySpeedFactor", typeof(int), typeof(ViewerPlaySpeedPanel), new PropertyMetadata(1));

		[System.ComponentModel.Category("ViewerPlaySpeedPanel")]
		public int PlaySpeedFactor {
			get { return (int)GetValue(PlaySpeedFactorProperty); }
			set { SetValue(PlaySpeedFactorProperty, value); }
		}
		#endregion

		#region PlaySpeedDelay
		/// <summary>
		/// Starts at 0; nothing in this class limits the range, so negative values are accepted.
		/// </summary>
		public static readonly DependencyProperty PlaySpeedDelayProperty = DependencyProperty.Register(
			"PlaySpeedDelay", typeof(int), typeof(ViewerPlaySpeedPanel), new PropertyMetadata(0));

		[System.ComponentModel.Category("ViewerPlaySpeedPanel")]
		public int PlaySpeedDelay {
			get { return (int)GetValue(PlaySpeedDelayProperty); }
			set { SetValue(PlaySpeedDelayProperty, value); }
		}
		#endregion

		public ViewerPlaySpeedPanel() {
			this.InitializeComponent();
		}
	}
}
