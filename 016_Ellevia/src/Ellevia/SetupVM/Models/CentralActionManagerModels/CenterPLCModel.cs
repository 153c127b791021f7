/*
 * Loads Center PLC server entries and filters from the setup registry into two observable
 * collections for a view model, and writes back or deletes single server entries. ReadRegistry
 * rebuilds both lists, filters first, because each server's in and out filter is looked up in that
 * list by registry GUID. Each loaded server gets UpdateEntryInRegistry as its update callback, so
 * its edits come back through this model. A successful write or delete marks the setup as changed.
 * The filter list starts with a placeholder entry keyed by the not-assigned GUID, with FilterID
 * -1.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ALVEZO.Ellevia.Wrapper.DBI;
using PridaTia.Resources;
using Ellevia.SetupVM.ControlsVM.CentralActionManagerVM;
using Ellevia.SetupVM.Models;

namespace Ellevia.SetupVM.Models.CentralActionManagerModels
{
    internal class CenterPLCModel : BaseActionManagerModel
    {
        /// <summary>
        /// Both collections are created once and afterwards only cleared and refilled, so bindings
        /// to ServerList and FilterList stay attached to the same instances.
        /// </summary>
        private ObservableCollection<CenterPLCServerSettings> _serverList;
        private ObservableCollection<FilterSettings> _filterList;
        public CenterPLCModel(CenterPLCVM viewModel) : base(viewModel)
        {
            _serverList = new ObservableCollection<CenterPLCServerSettings>();
            _filterList = new ObservableCollection<FilterSettings>();
            // The placeholder is the fallback filter for servers whose stored filter GUID matches
            // no loaded filter.
            _filterList.Add(
                new FilterSettings(ElleviaRegistry.NotAssignedGUID){
                    FilterID = -1,
                    FilterName = ElleviaStringTable.GetResourceString("str_Setup_FilterNotAssigned"),
                }
            );
        }

        public ObservableCollection<CenterPLCServerSettings> ServerList
        {
            get { return _serverList; }
        }

        public ObservableCollection<FilterSettings> FilterList
        {
            get { return _filterList; }
        }

        internal override void ReadRegistry()
        {
            // On this early return nothing is cleared, so both lists keep their previous content.
            if ((gCoreManager == null)||(_serverList == null)||(_filterList == null)) { return; }

            _serverList.Clear();
            _filterList.Clear();

            // Add a dummy not assigned entry
            _filterList.Add(
                new FilterSettings(ElleviaRegistry.NotAssignedGUID){
                    FilterID = -1,
                    FilterName = ElleviaStringTable.GetResourceString("str_Setup_FilterNotAssigned")
                }
            );

            ElleviaRegistry ElleviaRegistryManager = gCoreManager.GetSetupRegistry(null);
            // When no registry is returned, the lists end up holding only the placeholder filter
            // and no servers.
            if (ElleviaRegistryManager != null)
            {
                List<Guid> RegNodes = null;

                // Read Filters
                if (ElleviaRegistryManager.GetFilterList(out RegNodes) == ElleviaRegistryMacroResult.Ok)
                {
                    // Create Filter objects
                    foreach (Guid filterRegGuid in RegNodes)
                    {
                        string _FilterName;
                        string _Description;
                        long _FilterId;
                        // A filter whose settings cannot be read is skipped, and loading continues
                        // with the next one.
                        if (ElleviaRegistryManager.GetFilterSettings(filterRegGuid, out _FilterName, out _Description, out _FilterId) == ElleviaRegistryMacroResult.Ok)
                        {
                            var _FilterItem = new FilterSettings(filterRegGuid)
                            {
                                FilterName = _FilterName,
                                Description = _Description,
                                FilterID = _FilterId,
                            };
                            _filterList.Add(_FilterItem);
                        }
                    }
                }

                // Read and create Center PLC Server Items
                List<Guid> CPLCRegNodes = null;
                // Servers are read after filters, so the filter lookups below see the complete
                // list.
                if (ElleviaRegistryManager.GetCenterPLCServerList(out CPLCRegNodes) == ElleviaRegistryMacroResult.Ok)
                {
                    foreach (Guid _serverRegGuid in CPLCRegNodes)
                    {
                        string serverAlias;
                        string hostAdress;
                        string login;
                        string password;
                        bool isActive;
                        Guid filterInRegGuid;
                        Guid filterOutRegGuid;
                        if (ElleviaRegistryManager.GetCenterPLCServerSettings(_serverRegGuid, out serverAlias, out hostAdress, out login, out password, out isActive, out filterInRegGuid, out filterOutRegGuid) == ElleviaRegistryMacroResult.Ok)
                        {
                            // Each filter is matched by registry node GUID. When no entry matches,
                            // DefaultIfEmpty substitutes the first list entry, which is the
                            // placeholder. For example, a server stored with a GUID not in the
                            // list shows the not-assigned filter.
                            var _ServerItem = new CenterPLCServerSettings(_serverRegGuid)
                            {
                                ServerAlias = serverAlias,
                                HostName = hostAdress,
                                ServerLogin = login,
                                ServerPass = password,
                                IsActive = isActive,
                                InFilter = _filterList.Where(obj => obj.FilterRegNodeID == filterInRegGuid).DefaultIfEmpty(_filterList.FirstOrDefault()).First(),
                                OutFilter = _filterList.Where(obj => obj.FilterRegNodeID == filterOutRegGuid).DefaultIfEmpty(_filterList.FirstOrDefault()).First()
                            };
                            // The callback sends later edits of this server to
                            // UpdateEntryInRegistry.
                            _ServerItem.UpdateCallback = UpdateEntryInRegistry;
                            _serverList.Add(_ServerItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns false only when gCoreManager, the entry or the registry is missing, or when the
        /// entry is not a CenterPLCServerSettings; otherwise it returns true. The setup is flagged
        /// as changed only when WriteToRegistry reports Ok.
        /// </summary>
        internal override bool UpdateEntryInRegistry(object entry)
        {
            if ((gCoreManager == null)||(entry == null)) { return false; }

            ElleviaRegistry ElleviaRegistryManager = gCoreManager.GetSetupRegistry(null);
            if ((ElleviaRegistryManager == null)||(!(entry is CenterPLCServerSettings))) { return false; }

            if ((entry as CenterPLCServerSettings).WriteToRegistry(ElleviaRegistryManager) == ElleviaRegistryMacroResult.Ok)
            {
                // Mark setup as changed
                gCoreManager.SetSetupChanged(true, null);
            }
            return true;
        }

        /// <summary>
        /// Return values follow the same rules as UpdateEntryInRegistry: false only for a missing
        /// manager, entry or registry, or a wrong entry type.
        /// </summary>
        internal override bool DeleteEntry(object entry)
        {
            if ((gCoreManager == null)||(entry == null)) { return false; }

            ElleviaRegistry ElleviaRegistryManager = gCoreManager.GetSetupRegistry(null);
            if ((ElleviaRegistryManager == null)||(!(entry is CenterPLCServerSettings))) { return false; }

            // The server is removed from the registry by its node GUID. This method does not
            // remove the item from ServerList.
            if (ElleviaRegistryManager.DeleteResource((entry as CenterPLCServerSettings).ServerRegNodeID) == ElleviaRegistryMacroResult.Ok)
            {
                // Mark setup as changed
                gCoreManager.SetSetupChanged(true, null);
            }
            return true;
        }
    }
}
