/*
 * Popup for adding a camera by hand. After loading its XAML, it binds to the shared wizard model,
 * MediaChannelWizardModel.Global.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using MediaChannelWizard.Models;

namespace MediaChannelWizard.Tabs.SelectHardware
{
	/// <summary>
	/// Interaction logic for ManuallyAddCamera.xaml
	/// </summary>
	public partial class ManuallyAddCamera : Popup
	{
		public ManuallyAddCamera()
		{
			InitializeComponent();
			this.DataContext = MediaChannelWizardModel.Global;
		}
	}
}
