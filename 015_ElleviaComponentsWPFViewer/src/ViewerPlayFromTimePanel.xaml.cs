using System;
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
		/// The time the button plays from, as the Viewer's PlayFromTime command takes it. Shown and
		/// entered in the panel's text box; null leaves the command a no-op.
		/// </summary>
		[Category("ViewerPlayFromTimePanel")]
		public DateTimeOffset? PlayFromTimeParameter
		{
			get { return (DateTimeOffset?)GetValue(PlayFromTimeParameterProperty); }
			set { SetValue(PlayFromTimeParameterProperty, value); }
		}

		public static readonly DependencyProperty PlayFromTimeParameterProperty = DependencyProperty.Register("PlayFromTimeParameter", typeof(DateTimeOffset?), typeof(ViewerPlayFromTimePanel), new PropertyMetadata(null));

		/// <summary>
		/// Initializes a new instance of the ViewerPlayFromTimePanel class.
		/// </summary>
		public ViewerPlayFromTimePanel()
		{
			InitializeComponent();
		}
	}
}
