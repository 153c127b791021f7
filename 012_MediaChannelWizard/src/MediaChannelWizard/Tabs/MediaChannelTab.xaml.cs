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
            // The group box above the list shows and sets the groups of these channels.
            MediaChannelWizardModel.Global.SelectedAvailableList = detectedDevices;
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

        /// <summary>
        /// Return in the group box's "+" field hands the typed name to the selected channels' add
        /// command, which adds the group and selects it.
        /// </summary>
        void GroupEditPreviewKeyDown(object sender, RoutedEventArgs e)
        {
            if (((KeyEventArgs)e.OriginalSource).Key == Key.Return)
                MediaChannelWizardModel.Global.MultiDetectedSettings.AddCameraGroupCommand.Execute(GroupCB.Text);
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
