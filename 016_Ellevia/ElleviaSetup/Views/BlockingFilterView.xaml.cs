/*
 * Code-behind that forwards list events to the blocking filter selected in the data context, and
 * does nothing when the data context is not a BlockingFilterVM or no filter is selected.
 */
using System;
using System.Windows.Controls;
using Ellevia.SetupVM.ControlsVM.GeneralVM;
using EventWizard.Controls;

namespace Ellevia.SetupVM.Views
{
    /// <summary>
    /// Hands the action lists' removals and edits to the selected filter's commands.
    /// </summary>
    public partial class BlockingFilterView : UserControl
    {
        public BlockingFilterView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Evaluated on each event, so it always follows the current data context and selection.
        /// </summary>
        private BlockingFilterSettings Filter => (DataContext as BlockingFilterVM)?.SelectedBlockingFilter;

        private void OnActionRemoved(object sender, DataListRemovedEventArgs e)
        {
            Filter?.OnDeleteActionCommand.Execute(e);
        }

        private void OnActionEdited(object sender, EventArgs e)
        {
            Filter?.OnEditActionCommand.Execute(null);
        }
    }
}
