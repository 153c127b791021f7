/*
 * Serves as the editing surface for a MultiItemObject, exposing channel lists, actions, meta
 * information, row height and visibility flags as dependency properties for its XAML. The
 * constructor attaches a mouse-move drag trigger to the record and alarm channel views, using each
 * view's selected items as the drag source. When a binding in the markup pushes a value back to
 * its source, OnSourceUpdated asks the MultiItemObject held in DataContext to recheck its amount
 * of multiple objects.
 */
using ElleviaActionsDlgsWPF;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Ellevia.Components.WPF.Behaviors;
using Ellevia.GSharedUtilitiesNET;

namespace EventWizard.Controls
{
    /// <summary>
    /// Interaction logic for EditMultiItemControl.xaml
    /// </summary>
    public partial class EditMultiItemControl : UserControl
    {
        /// <summary>
        /// Channel entries of type MediaChannelInfoStruct offered to the channel lists; default
        /// null.
        /// </summary>
        public static readonly DependencyProperty MediaChannelsProperty =
            DependencyProperty.Register("MediaChannels", typeof (IEnumerable<MediaChannelInfoStruct>),
                typeof (EditMultiItemControl), new PropertyMetadata(null));

        public static readonly DependencyProperty ActionsProperty =
            DependencyProperty.Register("Actions", typeof (System.Collections.IEnumerable),
                typeof (EditMultiItemControl), new PropertyMetadata(null));

        public static readonly DependencyProperty MetaInformationProperty =
            DependencyProperty.Register("MetaInformation", typeof (object), typeof (EditMultiItemControl),
                new PropertyMetadata(null));

        /// <summary>
        /// This flag and the three below all default to false, so the host must switch on each list
        /// or field it wants.
        /// </summary>
        public static readonly DependencyProperty ShowRecordChannelListProperty =
            DependencyProperty.Register("ShowRecordChannelList", typeof (bool), typeof (EditMultiItemControl),
                new PropertyMetadata(false));

        public static readonly DependencyProperty ShowAlarmChannelListProperty =
            DependencyProperty.Register("ShowAlarmChannelList", typeof (bool), typeof (EditMultiItemControl),
                new PropertyMetadata(false));

        public static readonly DependencyProperty ShowActionsListProperty =
            DependencyProperty.Register("ShowActionsList", typeof (bool), typeof (EditMultiItemControl),
                new PropertyMetadata(false));

        public static readonly DependencyProperty ShowAlarmNameProperty =
            DependencyProperty.Register("ShowAlarmName", typeof (bool), typeof (EditMultiItemControl),
                new PropertyMetadata(false));

        /// <summary>
        /// Default 20, the same default as AppendListBox.ItemHeight.
        /// </summary>
        public static readonly DependencyProperty ItemHeightProperty =
            DependencyProperty.Register("ItemHeight", typeof(int), typeof(EditMultiItemControl),
                new PropertyMetadata(20));

        /// <summary>
        /// The triggers are attached after InitializeComponent because the named views exist only
        /// from then on. Each trigger refers to its view's SelectedItems collection and uses the
        /// view itself as DragSender.
        /// </summary>
        public EditMultiItemControl()
        {
            InitializeComponent();

            // As on the wizard's pages, part 013's drag trigger hands the chosen channels to the inner
            // list as "ItemList", one per event of the series.
            foreach (var Source in new[] { RecordChannelList.MediaChannelView, AlarmChannelList.MediaChannelView })
                new StartDragEventTrigger { EventName = "MouseMove", Items = Source.SelectedItems, DragSender = Source }.Attach(Source);
        }

        public IEnumerable<MediaChannelInfoStruct> MediaChannels
        {
            get { return (IEnumerable<MediaChannelInfoStruct>) GetValue(MediaChannelsProperty); }
            set { SetValue(MediaChannelsProperty, value); }
        }

        public System.Collections.IEnumerable Actions
        {
            get { return (System.Collections.IEnumerable) GetValue(ActionsProperty); }
            set { SetValue(ActionsProperty, value); }
        }

        public object MetaInformation
        {
            get { return GetValue(MetaInformationProperty); }
            set { SetValue(MetaInformationProperty, value); }
        }

        /// <summary>
        /// The direct cast throws InvalidCastException if DataContext is not a MultiItemObject;
        /// CheckAmountOfMultipleObjects is called with null.
        /// </summary>
        private void OnSourceUpdated(object sender, DataTransferEventArgs args)
        {
            ((MultiItemObject)DataContext).CheckAmountOfMultipleObjects(null);
        }

        public bool ShowRecordChannelList
        {
            get { return (bool) GetValue(ShowRecordChannelListProperty); }
            set { SetValue(ShowRecordChannelListProperty, value); }
        }

        public bool ShowAlarmChannelList
        {
            get { return (bool) GetValue(ShowAlarmChannelListProperty); }
            set { SetValue(ShowAlarmChannelListProperty, value); }
        }

        public bool ShowActionsList
        {
            get { return (bool)GetValue(ShowActionsListProperty); }
            set { SetValue(ShowActionsListProperty, value); }
        }

        public bool ShowAlarmName
        {
            get { return (bool)GetValue(ShowAlarmNameProperty); }
            set { SetValue(ShowAlarmNameProperty, value); }
        }

        public int ItemHeight
        {
            get { return (int)GetValue(ItemHeightProperty); }
            set { SetValue(ItemHeightProperty, value); }
        }
    }
}
