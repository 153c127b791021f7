/*
 * Code-behind for the hardware selection tab, bound to the shared wizard model. It scrolls its
 * ScrollViewer directly on mouse-wheel events. It also copies the list box's selected detected
 * hardware into the model's SelectedAvailableList each time the selection changes.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MediaChannelWizard.Config;
using MediaChannelWizard.Models;

namespace MediaChannelWizard.Tabs
{
	public partial class SelectHardwareTab : UserControl
	{
		public SelectHardwareTab()
		{
			InitializeComponent();
			this.DataContext = MediaChannelWizardModel.Global;
		}

		private void PlusEditComboBox_EditPreviewKeyDown(object sender, RoutedEventArgs e)
		{
		}

		private void ScrollViewer_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
		{
			ScrollViewer scrollViewer = (ScrollViewer)sender;
			// Wheel forward gives a positive Delta, such as 120, so the offset drops by 120 and
			// the view scrolls up. Marking the event handled keeps other handlers from scrolling
			// too.
			scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset - e.Delta);
			e.Handled = true;
		}

		private void listBoxAutoDetectedCameras_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// A new list is built each time, so the model gets a new list rather than a changed
			// one. The cast throws if an item is not DetectedHardware.
			List<DetectedHardware> selectedHardware = new List<DetectedHardware>();
			foreach (object item in (sender as ListBox).SelectedItems)
			{
				selectedHardware.Add((DetectedHardware)item);
			}
			MediaChannelWizardModel.Global.SelectedAvailableList = selectedHardware;
		}
	}
}
