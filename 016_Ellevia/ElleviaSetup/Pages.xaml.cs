using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Ellevia.SetupVM.ControlsVM.CentralActionManagerVM;
using Ellevia.SetupVM.ControlsVM.VCAVM;

namespace Ellevia.SetupVM
{
    /// <summary>
    /// The page views' handlers for what a binding cannot hand a view model: the media channels dragged onto a
    /// cycle, the drop itself, and the failover hosts chosen in their list.
    /// </summary>
    public partial class Pages : ResourceDictionary
    {
        public Pages()
        {
            InitializeComponent();
        }

        /// <summary>The chosen media channels are dragged as the "ItemList" the cycle's drop command reads.</summary>
        private void OnMediaChannelsDrag(object sender, MouseEventArgs e)
        {
            var list = (ListBox)sender;
            if (e.LeftButton == MouseButtonState.Pressed && list.SelectedItems.Count > 0)
                DragDrop.DoDragDrop(list, new DataObject("ItemList", list.SelectedItems.Cast<object>().ToList()), DragDropEffects.Move);
        }

        private void OnCycleChannelsDrop(object sender, DragEventArgs e)
        {
            ((CycleSettings)((FrameworkElement)sender).DataContext).OnDropMediaChannelCommand.Execute(e);
        }

        /// <summary>SelectHosts follows the hosts chosen in the list (the host name editor and "Delete host" act on it).</summary>
        private void OnHostsSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            GTectSelectedAnalyticHostCollection selected = ((VCAFailoverVM)((FrameworkElement)sender).DataContext).SelectHosts;
            foreach (GTectAnalyticHost host in e.RemovedItems)
                selected.Remove(host);
            foreach (GTectAnalyticHost host in e.AddedItems)
                selected.Add(host);
        }
    }
}
