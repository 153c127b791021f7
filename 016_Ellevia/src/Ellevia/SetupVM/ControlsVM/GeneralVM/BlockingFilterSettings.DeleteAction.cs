using System;
using EventWizard.Controls;

namespace Ellevia.SetupVM.ControlsVM.GeneralVM
{
    public partial class BlockingFilterSettings
    {
        /// <summary>
        /// An action list of the view (an AppendListBox) has removed an entry: its GUID is removed
        /// from the matching list and the registry. Failures are swallowed like the drop and edit
        /// commands do.
        /// </summary>
        private void OnDeleteActionExecute(object param)
        {
            try
            {
                DataListRemovedEventArgs removed = param as DataListRemovedEventArgs;
                if (removed != null)
                    deleteActionIndex(removed.RemovedIndex, removed.AppendListBox);
            }
            catch (Exception)
            {
            }
        }
    }
}
