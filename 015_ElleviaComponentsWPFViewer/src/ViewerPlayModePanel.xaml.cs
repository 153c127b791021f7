/*
 * Exposes a play mode and four navigation commands as bindable properties for the viewer's
 * play-mode controls, with no logic of its own. The step and event commands default to null and
 * are supplied by the host. The panel never invokes them in code, so what stepping or jumping does
 * depends on what is bound. The constructor only loads the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using System.ComponentModel;

using ALVEZO.Ellevia.Wrapper.MediaPlayer;

namespace Ellevia.Components.WPF.Viewer {
	public partial class ViewerPlayModePanel : UserControl {

		#region PlayMode
		/// <summary>
		/// Defaults to the enum's zero value. With plain PropertyMetadata, a binding is one-way
		/// unless it asks for two-way.
		/// </summary>
		public static readonly DependencyProperty PlayModeProperty = DependencyProperty.Register(
			"PlayMode", typeof(ElleviaViewerPlayMode), typeof(ViewerPlayModePanel), new PropertyMetadata(default(ElleviaViewerPlayMode)));

		[System.ComponentModel.Category("PlayModePanel")]
		public ElleviaViewerPlayMode PlayMode {
			get { return (ElleviaViewerPlayMode)GetValue(PlayModeProperty); }
			set { SetValue(PlayModeProperty, value); }
		}
		#endregion

		#region StepBackward
		/// <summary>
		/// Null until the host assigns a command; StepForward, PrevEvent and NextEvent below follow
		/// the same pattern.
		/// </summary>
		public static readonly DependencyProperty StepBackwardProperty = DependencyProperty.Register(
			"StepBackward", typeof(ICommand), typeof(ViewerPlayModePanel), new PropertyMetadata(null));

		[System.ComponentModel.Category("PlayModePanel")]
		public ICommand StepBackward {
			get { return (ICommand)GetValue(StepBackwardProperty); }
			set { SetValue(StepBackwardProperty, value); }
		}
		#endregion

		#region StepForward
		public static readonly DependencyProperty StepForwardProperty = DependencyProperty.Register(
			"StepForward", typeof(ICommand), typeof(ViewerPlayModePanel), new PropertyMetadata(null));

		[System.ComponentModel.Category("PlayModePanel")]
		public ICommand StepForward {
			get { return (ICommand)GetValue(StepForwardProperty); }
			set { SetValue(StepForwardProperty, value); }
		}
		#endregion

		#region PrevEvent
		public static readonly DependencyProperty PrevEventProperty = DependencyProperty.Register(
			"PrevEvent", typeof(ICommand), typeof(ViewerPlayModePanel), new PropertyMetadata(null));

		[System.ComponentModel.Category("PlayModePanel")]
		public ICommand PrevEvent {
			get { return (ICommand)GetValue(PrevEventProperty); }
			set { SetValue(PrevEventProperty, value); }
		}
		#endregion

		#region NextEvent
		public static readonly DependencyProperty NextEventProperty = DependencyProperty.Register(
			"NextEvent", typeof(ICommand), typeof(ViewerPlayModePanel), new PropertyMetadata(null));

		[System.ComponentModel.Category("PlayModePanel")]
		public ICommand NextEvent {
			get { return (ICommand)GetValue(NextEventProperty); }
			set { SetValue(NextEventProperty, value); }
		}
		#endregion

		/// <summary>
		/// InitializeComponent builds the child controls from the paired XAML, where the bindings
		/// to these properties live.
		/// </summary>
		public ViewerPlayModePanel() {
			this.InitializeComponent();
		}
	}
}
