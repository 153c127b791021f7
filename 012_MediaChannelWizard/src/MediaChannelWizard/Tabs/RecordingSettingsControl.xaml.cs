/*
 * Code-behind for the recording settings tab; its constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace MediaChannelWizard.Tabs
{
	public partial class RecordingSettingsControl : UserControl
	{
		public RecordingSettingsControl()
		{
			InitializeComponent();
		}
	}
}
