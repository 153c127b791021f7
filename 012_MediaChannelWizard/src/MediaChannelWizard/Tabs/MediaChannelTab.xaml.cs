using System.Runtime.CompilerServices;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;
using System.Collections.Generic;
using MediaChannelWizard.Config;
using MediaChannelWizard.Models;
using Ellevia.Components.WPF;

namespace MediaChannelWizard.Tabs
{
    /// <summary>
    /// Interaction logic for MediaChannelTab.xaml
    /// </summary>
    public partial class MediaChannelTab : UserControl
    {
        public MediaChannelTab()
        {
            InitializeComponent();

            // Every view binds to the same shared model instance.
            MediaChannelWizard.Models.MediaChannelWizardModel model = MediaChannelWizardModel.Global;
            this.DataContext = model;
        }

        /// <summary>
        /// Copies the current selection into a new list each time and replaces the model's list, so
        /// the model never holds the ListBox's live collection. Every item must be a
        /// DetectedHardware, or the cast throws.
        /// </summary>
        public void MediaChannelListSelectionChanged(object sender, SelectionChangedEventArgs args)
        {
            List<DetectedHardware> detectedDevices = new List<DetectedHardware>();

            foreach (var item in ((ListBox)sender).SelectedItems)
            {                
                detectedDevices.Add((DetectedHardware)item);
            }

            MediaChannelWizardModel.Global.SelectedDetectedList = detectedDevices;
        }

        /// <summary>
        /// Tells the chosen channel whether its global number box has the focus; on leaving it the
        /// channel applies the typed number.
        /// </summary>
        void GlobalNumberFocusChanged(object sender, RoutedEventArgs e)
        {
            var channel = ((FrameworkElement)sender).DataContext as DetectedHardware;
            if (channel != null)
                channel.HasFocus = e.RoutedEvent == GotFocusEvent;
        }


        void PTZJoystickPanel_ExecutePTZCommand(object sender, Ellevia.Components.WPF.PTZJoystick.PTZCommandEventArgs e)
        {
        }

        private void ListBox_MouseRightButtonDownHandler(object sender, MouseButtonEventArgs e)
        {
            ListBoxItem senderListBoxItem = (ListBoxItem)sender;
        }
    }
}
