namespace Ellevia.SetupVM.Models.CentralActionManagerModels
{
    using Ellevia.GSharedUtilitiesNET;
    using Ellevia.SetupVM.ControlsVM.CentralActionManagerVM;
    using System;

    /// <summary>
    /// Base for the central action manager models: the view model subscribes to the manager's
    /// events itself and hands the manager on, and subclasses implement registry read, update
    /// and delete.
    /// </summary>
    public abstract class BaseActionManagerModel
    {
        protected BaseControlsVM _controlsVM;
        protected IGCoreObjectsManager gCoreManager;

        public BaseActionManagerModel(BaseControlsVM viewModel)
        {
            this._controlsVM = viewModel;
        }

        abstract internal void ReadRegistry();
        abstract internal bool UpdateEntryInRegistry(Object entry);
        abstract internal bool DeleteEntry(Object entry);

        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            this.gCoreManager = manager;
        }
    }
}
