/*
 * Code-behind for the summary tab; its constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace MediaChannelWizard.Tabs
{
	public partial class SummaryTab : UserControl
	{
		public SummaryTab()
		{
			InitializeComponent();
		}
	}
}
