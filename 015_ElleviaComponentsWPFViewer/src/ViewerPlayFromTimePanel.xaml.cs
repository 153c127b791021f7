using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using GLibNET.WPF;

namespace Ellevia.Components.WPF.Viewer
{
	/// <summary>
	/// Interaction logic for ViewerPlayFromTimePanel.xaml
	/// </summary>
	public partial class ViewerPlayFromTimePanel : UserControl
	{
		/// <summary>
		/// Command for the panel's button, bound by element name. While it is null the button has
		/// no command and does nothing.
		/// </summary>
		[Category("ViewerPlayFromTimePanel")]
        public ICommand PlayFromTime
		{
			get { return (ICommand)GetValue(PlayFromTimeProperty); }
			set { SetValue(PlayFromTimeProperty, value); }
		}

        /// <summary>
        /// No change callback is registered, so assigning a new command only updates the binding.
        /// </summary>
        public static readonly DependencyProperty PlayFromTimeProperty = DependencyProperty.Register("PlayFromTime", typeof(ICommand), typeof(ViewerPlayFromTimePanel), new PropertyMetadata((PropertyChangedCallback)null));

		/// <summary>
		/// Initializes a new instance of the ViewerPlayFromTimePanel class.
		/// </summary>
		public ViewerPlayFromTimePanel()
		{
			InitializeComponent();
		}
	}
}
