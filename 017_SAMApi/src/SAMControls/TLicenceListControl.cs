/*
 * Shows a licence list in a DataGrid. The control exposes the list and a list mode as dependency
 * properties for binding, and a style selector gives group headers a different style depending on
 * their nesting level. When the grid selection changes, keyboard focus moves into the selected
 * row, and a layout pass is forced first if that row's container cannot be found.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using GSAM;

namespace SAMControls
{
    /// <summary>
    /// For sorting and grouping data. 
    /// </summary>
    public class LicenceListGroupStyleSelector : StyleSelector
    {
        public Style MainHeader { get; set; }
        public Style SubHeader { get; set; }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            // Bottom-level groups, the innermost ones that hold the items, get SubHeader; every
            // outer group gets MainHeader. Each item passed in is expected to be a
            // CollectionViewGroup.
            if ((item as CollectionViewGroup).IsBottomLevel)
            {
                return SubHeader;
            }
            else
            {
                return MainHeader;
            }
        }


    }
    /// <summary>
    /// Interaction logic for LicenceListControl.xaml
    /// </summary>
    public partial class TLicenceListControl : UserControl
    {

        public static readonly DependencyProperty LicenceListProperty = DependencyProperty.Register("LicenceList", typeof(GSAM.TLicenceList), typeof(TLicenceListControl), new FrameworkPropertyMetadata(null));
        /// <summary>
        /// ListMode defaults to GCore, while LicenceList defaults to null.
        /// </summary>
        public static readonly DependencyProperty ListModeProperty = DependencyProperty.Register("ListMode", typeof(TLicenceListMode), typeof(TLicenceListControl), new FrameworkPropertyMetadata(TLicenceListMode.GCore));

        public TLicenceListControl()
        {
            try
            {
                InitializeComponent();
                this.dgLicenceList.SelectionChanged += DgLicenceList_SelectionChanged;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void DgLicenceList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // ContainerFromItem returns null when no row container exists for the item at this
            // moment.
            var row = (DataGridRow)dgLicenceList.ItemContainerGenerator.ContainerFromItem(dgLicenceList.SelectedItem);
            if (row == null)
            {
                // Some operations such as sorting and filtering remove ans reinsert rows and the 
                // geometry (ActualHeight and ActualWidth) of the row will be set to 0. Calling 
                // 'UpdateLayout' will update the geometry of the row. 
                dgLicenceList.UpdateLayout();
                row = (DataGridRow)dgLicenceList.ItemContainerGenerator.ContainerFromItem(dgLicenceList.SelectedItem);
            }
            // Moves focus to the next element inside the row; nothing happens when the row still
            // cannot be found.
            if(row != null)
                row.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }



        public TLicenceList LicenceList
        {
            get { return (TLicenceList)GetValue(LicenceListProperty); }
            set { SetValue(LicenceListProperty, value); }
        }

        public TLicenceListMode ListMode
        {
            get { return (TLicenceListMode)GetValue(ListModeProperty); }
            set { SetValue(ListModeProperty, value); }
        }
    }
}
