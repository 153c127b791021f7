/*
 * Mirrors one remote-server media channel mapping as a bindable view model backed by the setup
 * registry. ReadRegistry raises globalChanging, pushes the six stored names, IDs and global
 * numbers through the property setters without triggering writes, and then resolves links to a
 * local media channel node and a local hardware node. After that, a setter for any of those six
 * values calls Update. Update writes the remote name, remote ID and remote global number, together
 * with both local links, through SetRSMediaChannelSettings, and marks the setup changed on
 * success. DeleteLocalResources unlinks both local nodes in the registry and then deletes the
 * local media channel and the hardware chain.
 */
using System;
using System.ComponentModel;
using System.Windows;

using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.Components.WPF;
using Ellevia.GSharedUtilitiesNET;

namespace Ellevia.SetupVM.ControlsVM.GeneralVM.RemoteServerClasses
{
    // This class is a GEVISCOPE specific class for GSetup creation
    public class RemoteServerMediaChannel : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Registry value names under the media channel node that hold the links to the local media
        /// channel and to the local hardware node.
        /// </summary>
        const string VNLocalMediaChannel = "LocalMediaChannel";
        const string VNLocalHardware = "LocalHardware";

        /// <summary>
        /// While true, Update neither writes nor marks the setup changed and returns Error.
        /// ReadRegistry sets it around its property assignments, and the owner can set it through
        /// SetGlobalChanging.
        /// </summary>
        private bool globalChanging = false;

        // Data objects and manager
        private IGCoreObjectsManager gCoreManager = null;
        private GSetConfigurationObject gCoreResources = null;
        // Parameters of Remote Server media channel list element
        private Guid rsMediaChannelsRegNodeID;
        private Guid remoteServerRegNodeID;
        /// <summary>
        /// The names start as empty strings rather than null, so bindings show an empty name before
        /// ReadRegistry runs.
        /// </summary>
        private string mcNameRemote = string.Empty;
        private string mcNameLocal = string.Empty;
        private Int64 mcIDRemote;
        private Int64 mcIDLocal;
        /// <summary>
        /// Global numbers of the channel on the remote and the local side. WriteToRegistry sends
        /// only the remote one.
        /// </summary>
        private Int64 mcGlobalNrRemote;
        private Int64 mcGlobalNrLocal;
        // Links to local media channels and hardware
        private Guid localMCRegNodeID;
        /// <summary>
        /// Stays Guid.Empty when no hardware link was read, and DeleteLocalResources then skips the
        /// hardware deletion.
        /// </summary>
        private Guid localHardwareRegNodeID;

        /// <summary>
        /// Computed once per instance. Inside a designer it stops every data setter from reaching
        /// the registry.
        /// </summary>
        private bool _inDesignMode = DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject());

        // define the constructor
        public RemoteServerMediaChannel(IGCoreObjectsManager manager, Guid MCRegNodeID)
        {
            gCoreManager = manager;
            GCoreResources = new GSetConfigurationObject(manager);
            // Node ID of this entry. WriteToRegistry passes it by ref, so a registry call may
            // replace it.
            rsMediaChannelsRegNodeID = MCRegNodeID;
        }

        #region Properties

        public GSetConfigurationObject GCoreResources
        {
            get { return gCoreResources; }
            set { gCoreResources = value; ExecuteNotifyChanged("GCoreResources"); }
        }

        public Guid RSMediaChannelsRegNodeID
        {
            get { return rsMediaChannelsRegNodeID; }
            // Not changeable !!!
        }

        public Guid RemoteServerRegNodeID
        {
            get { return remoteServerRegNodeID; }
            // Not changeable !!!
        }
        /// <summary>
        /// Internal setter for the parent server node that keys every write of this entry.
        /// </summary>
        internal void SetRemoteServerRegNodeID(Guid rs) { remoteServerRegNodeID = rs; }

        public string MCNameRemote
        {
            get { return mcNameRemote; }
            set
            {
                mcNameRemote = value;
                ExecuteNotifyChanged("MCNameRemote");
                // Each of the six data setters follows this pattern: store the value, notify, then
                // rewrite the whole entry unless running in a designer.
                if (!_inDesignMode)
                    UpdateRemoteServerMediaChannel();
            }
        }

        public string MCNameLocal
        {
            get { return mcNameLocal; }
            set
            {
                mcNameLocal = value;
                ExecuteNotifyChanged("MCNameLocal");
                if (!_inDesignMode)
                    UpdateRemoteServerMediaChannel();
            }
        }

        public Int64 MCIDRemote
        {
            get { return mcIDRemote; }
            set
            {
                mcIDRemote = value;
                ExecuteNotifyChanged("MCIDRemote");
                if (!_inDesignMode)
                    UpdateRemoteServerMediaChannel();
            }
        }

        public Int64 MCIDLocal
        {
            get { return mcIDLocal; }
            set
            {
                mcIDLocal = value;
                ExecuteNotifyChanged("MCIDLocal");
                if (!_inDesignMode)
                    UpdateRemoteServerMediaChannel();
            }
        }

        public Int64 MCGlobalNrRemote
        {
            get { return mcGlobalNrRemote; }
            set
            {
                mcGlobalNrRemote = value;
                ExecuteNotifyChanged("MCGlobalNrRemote");
                if (!_inDesignMode)
                    UpdateRemoteServerMediaChannel();
            }
        }

        public Int64 MCGlobalNrLocal
        {
            get { return mcGlobalNrLocal; }
            set
            {
                mcGlobalNrLocal = value;
                ExecuteNotifyChanged("MCGlobalNrLocal");
                if (!_inDesignMode)
                    UpdateRemoteServerMediaChannel();
            }
        }

        public Guid LocalMCRegNodeID
        {
            get { return localMCRegNodeID; }
            // The link setters do not write. A new link is stored only when one of the six data
            // setters or Update next triggers WriteToRegistry.
            set { localMCRegNodeID = value; ExecuteNotifyChanged("LocalMCRegNodeID"); }
        }

        public Guid LocalHardwareRegNodeID
        {
            get { return localHardwareRegNodeID; }
            set { localHardwareRegNodeID = value; ExecuteNotifyChanged("LocalHardwareRegNodeID"); }
        }

        // Special functionality
        internal void SetGlobalChanging(bool gc) { globalChanging = gc; }
        private void UpdateRemoteServerMediaChannel()
        {
            Update();
        }
        #endregion

        #region Update of the registry
        /// <summary>
        /// Error comes back both for a missing manager and for writes suppressed by globalChanging.
        /// The setup is flagged as changed only after an Ok write.
        /// </summary>
        internal ElleviaRegistryMacroResult Update()
        {
            if (gCoreManager != null)
            {
                if (!globalChanging)
                {
                    ElleviaRegistryMacroResult result = WriteToRegistry();
                    if (result == ElleviaRegistryMacroResult.Ok)
                        gCoreManager.SetSetupChanged(true);
                    return result;
                }
            }
            return ElleviaRegistryMacroResult.Error;
        }

        private void SetToDefault()
        {

        }

        /// <summary>
        /// Returns the linked node's ID, or Guid.Empty when the value is missing or the link does
        /// not resolve.
        /// </summary>
        private Guid ReadLocalLinkID(ElleviaRegNode parent, string value)
        {
            if (parent.ValueExists(value))
            {
                ElleviaRegNode link = parent.ReadLink(value);
                if (link != null)
                    return link.NodeID;
            }
            return Guid.Empty;
        }

        public void ReadRegistry()
        {
            // Raised so that the six setter calls below return from Update without writing the
            // just-read values back.
            globalChanging = true;
            if (gCoreManager != null)
            {
                try
                {
                    ElleviaRegistry registry = gCoreManager.GetSetupRegistry();
                    if (registry != null)
                    {
                        if (registry.GetRSMediaChannelSettings(RSMediaChannelsRegNodeID,
                            out string rsMCNameRemote, out string rsMCNameLocal, out long rsMCIDRemote,
                            out long rsMCIDLocal, out long rsMCGlobalNrRemote, out long rsMCGlobalNrLocal)
                            == ElleviaRegistryMacroResult.Ok)
                        {
                            MCNameRemote = rsMCNameRemote;
                            MCNameLocal = rsMCNameLocal;
                            MCIDRemote = rsMCIDRemote;
                            MCIDLocal = rsMCIDLocal;
                            MCGlobalNrRemote = rsMCGlobalNrRemote;
                            MCGlobalNrLocal = rsMCGlobalNrLocal;
                        }
                        // Find local links
                        localMCRegNodeID = Guid.Empty;
                        // Both links are reset before the lookup, so a missing channel node leaves
                        // both of them empty. Direct field writes raise no change notification.
                        localHardwareRegNodeID = Guid.Empty;
                        ElleviaRegNode rsMediaChannels = registry.FindNode(rsMediaChannelsRegNodeID);
                        if (rsMediaChannels != null)
                        {
                            // Do not use the reading function directly
                            localMCRegNodeID = ReadLocalLinkID(rsMediaChannels, VNLocalMediaChannel);
                            localHardwareRegNodeID = ReadLocalLinkID(rsMediaChannels, VNLocalHardware);
                        }
                    }
                }
                catch
                {
                    // Exceptions are swallowed, and the flag is cleared again after the try on
                    // every path.
                    globalChanging = false;
                }
            }
            globalChanging = false;
        }

        private ElleviaRegistryMacroResult WriteToRegistry()
        {
            ElleviaRegistryMacroResult result = ElleviaRegistryMacroResult.Error;
            if (gCoreManager != null)
            {
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry();
                if (registry != null)
                {
                    // Put all parameter to registry
                    try
                    {
                        // Sends the remote name, remote ID and remote global number with both
                        // local links, keyed by the parent server. rsMediaChannelsRegNodeID may be
                        // updated by the call.
                        result = registry.SetRSMediaChannelSettings(remoteServerRegNodeID, ref rsMediaChannelsRegNodeID,
                            mcNameRemote, mcIDRemote, mcGlobalNrRemote,
                            localMCRegNodeID, localHardwareRegNodeID);
                    }
                    catch
                    {
                        return result;
                    }
                }
            }
            return result;
        }

        internal void DeleteLocalResources()
        {
            if (gCoreManager != null)
            {
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry();
                if (registry != null)
                {
                    // Any exception is swallowed, including one raised while walking the hardware
                    // node's parents, so the caller receives no result either way.
                    try
                    {
                        // Both links are cleared first, and the local resources are deleted only
                        // if that rewrite returned Ok. The properties still hold the old link IDs,
                        // because the rewrite does not touch them.
                        if (registry.SetRSMediaChannelSettings(remoteServerRegNodeID, ref rsMediaChannelsRegNodeID,
                            mcNameRemote, mcIDRemote, mcGlobalNrRemote,
                            Guid.Empty, Guid.Empty) == ElleviaRegistryMacroResult.Ok)
                        {
                            if (LocalMCRegNodeID != Guid.Empty)
                                registry.DeleteResource(LocalMCRegNodeID);
                            if (LocalHardwareRegNodeID != Guid.Empty)
                            {
                                // The hardware node is looked up so that its grandparent can be
                                // deleted. If the node no longer exists, nothing is deleted.
                                ElleviaRegNode localHardware = registry.FindNode(LocalHardwareRegNodeID);
                                if (localHardware != null)
                                    registry.DeleteResource(localHardware.ParentNode.ParentNode.NodeID); // deletes the complete chain
                            }
                        }
                    }
                    catch { }
                }
            }
        }
        #endregion
    }
}
