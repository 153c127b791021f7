/*
 * Holds one remote-server event mapping as a bindable view model and keeps it in step with the
 * setup registry that the objects manager supplies. ReadRegistry raises the globalChanging flag,
 * pushes the stored names and IDs through the property setters so they do not write back, and then
 * resolves the stored link to a local event node. After that, each setter for a name or ID calls
 * Update, which writes through SetRSEventSettings and flags the setup as changed on success.
 * DeleteLocalResources clears the local link in the registry before deleting the linked local
 * event resource.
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
    public class RemoteServerEvent : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Registry value name under the event node that holds the link to the local event;
        /// ReadRegistry resolves it with ReadLocalLinkID.
        /// </summary>
        const string VNLocalEvent = "LocalEvent";

        /// <summary>
        /// While true, Update skips the registry write and returns Error. ReadRegistry raises it
        /// for the length of the load, and SetGlobalChanging lets the owner raise it around batch
        /// changes.
        /// </summary>
        private bool globalChanging = false;

        // Data objects and manager
        private IGCoreObjectsManager gCoreManager = null;
        private GSetConfigurationObject gCoreResources = null;
        // Parameters of Remote Server event list element
        private Guid remoteServerRegNodeID;
        /// <summary>
        /// Registry node of this event entry. It is passed by ref to SetRSEventSettings, so a write
        /// can replace it with the node ID the registry hands back.
        /// </summary>
        private Guid rsEventsRegNodeID;
        private string eventNameRemote;
        private string eventNameLocal;
        private Int64 eventIDRemote;
        private Int64 eventIDLocal;
        // Links to local event
        private Guid localEventRegNodeID;

        /// <summary>
        /// Evaluated once per instance. When it is true, as inside a designer, the setters only
        /// notify and never reach the registry.
        /// </summary>
        private bool _inDesignMode = DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject());

        // define the constructor
        public RemoteServerEvent(IGCoreObjectsManager manager, Guid EventRegNodeID)
        {
            gCoreManager = manager;
            GCoreResources = new GSetConfigurationObject(manager);
            rsEventsRegNodeID = EventRegNodeID;
        }

        #region Properties

        public GSetConfigurationObject GCoreResources
        {
            get { return gCoreResources; }
            set { gCoreResources = value; ExecuteNotifyChanged("GCoreResources"); }
        }

        public Guid RemoteServerRegNodeID
        {
            get { return remoteServerRegNodeID; }
            // Not changeable !!!
        }
        /// <summary>
        /// Internal, so only the owning code sets the parent server ID. WriteToRegistry and
        /// DeleteLocalResources pass it as the parent key of this entry.
        /// </summary>
        internal void SetRemoteServerRegNodeID(Guid rs) { remoteServerRegNodeID = rs; }

        public Guid RSEventsRegNodeID
        {
            get { return rsEventsRegNodeID; }
            // Not changeable !!!
        }

        public string EventNameRemote
        {
            get { return eventNameRemote; }
            set
            {
                eventNameRemote = value;
                ExecuteNotifyChanged("EventNameRemote");
                // Notification comes before the write, so bindings see the new value even when the
                // write fails or is suppressed.
                if(!_inDesignMode)
                    UpdateRemoteServerEvents();
            }
        }

        public string EventNameLocal
        {
            get { return eventNameLocal; }
            set
            {
                eventNameLocal = value;
                ExecuteNotifyChanged("EventNameLocal");
                if (!_inDesignMode)
                    UpdateRemoteServerEvents();
            }
        }

        public Int64 EventIDRemote
        {
            get { return eventIDRemote; }
            set
            {
                eventIDRemote = value;
                ExecuteNotifyChanged("EventIDRemote");
                if (!_inDesignMode)
                    UpdateRemoteServerEvents();
            }
        }

        public Int64 EventIDLocal
        {
            get { return eventIDLocal; }
            set
            {
                eventIDLocal = value;
                ExecuteNotifyChanged("EventIDLocal");
                if (!_inDesignMode)
                    UpdateRemoteServerEvents();
            }
        }

        public Guid LocalEventRegNodeID
        {
            get { return localEventRegNodeID; }
            // Unlike the name and ID setters, this setter does not call Update. The link reaches
            // the registry only with the next write that another property or Update triggers.
            set { localEventRegNodeID = value; ExecuteNotifyChanged("LocalEventRegNodeID"); }
        }

        // Special functionality
        internal void SetGlobalChanging(bool gc) { globalChanging = gc; }
        private void UpdateRemoteServerEvents()
        {
            Update();            
        }
        #endregion

        #region Update of the registry
        /// <summary>
        /// Returns Error both when there is no manager and when globalChanging suppresses the
        /// write, so Error does not by itself mean a write was attempted. Only an Ok write calls
        /// SetSetupChanged(true).
        /// </summary>
        internal ElleviaRegistryMacroResult Update()
        {
            if (gCoreManager != null)
            {
                if(!globalChanging)
                {
                    ElleviaRegistryMacroResult result = WriteToRegistry();
                    if (result == ElleviaRegistryMacroResult.Ok)
                        gCoreManager.SetSetupChanged(true);
                    return result;
                }
            }
            return ElleviaRegistryMacroResult.Error;
        }

        /// <summary>
        /// Returns Guid.Empty when the named value is absent or its link resolves to no node.
        /// Otherwise it returns the linked node's ID.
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
            // Raised first, because each setter below reaches Update; with the flag set, the
            // values just read are not written back to the registry.
            globalChanging = true;
            if (gCoreManager != null)
            {
                try
				{
                    ElleviaRegistry registry = gCoreManager.GetSetupRegistry();
                    if (registry != null)
                    {
                        if(registry.GetRSEventSettings(RSEventsRegNodeID,
                            out string rsEventNameRemote, out string rsEventNameLocal,
                            out long rsEventIDRemote, out long rsEventIDLocal)
                            == ElleviaRegistryMacroResult.Ok)
                        {
                            EventNameRemote = rsEventNameRemote;
                            EventNameLocal = rsEventNameLocal;
                            EventIDRemote = rsEventIDRemote;
                            EventIDLocal = rsEventIDLocal;
                        }
                        // Find local links
                        localEventRegNodeID = Guid.Empty;
                        // The link is reset before the lookup and replaced only when the event
                        // node is found. The field is written directly, so no change notification
                        // is raised for LocalEventRegNodeID.
                        ElleviaRegNode rsEvents = registry.FindNode(rsEventsRegNodeID);
                        if(rsEvents != null)
                        {
                            // Do not use the reading function directly
                            localEventRegNodeID = ReadLocalLinkID(rsEvents, VNLocalEvent); 
                        }
                    }
                }
                catch
                {
                    // Any exception is swallowed, so ReadRegistry never throws. The flag is also
                    // cleared after the try, so it is lowered on every path.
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
                        // Only the remote name, the remote ID and the local link go to the
                        // registry, keyed by the parent server node. EventNameLocal and
                        // EventIDLocal are not part of this call.
                        result = registry.SetRSEventSettings(remoteServerRegNodeID, ref rsEventsRegNodeID,
                            EventNameRemote, EventIDRemote, localEventRegNodeID);
                    }
                    catch
                    {
                        // An exception leaves the initial Error as the result.
                        return result;
                    }
                }
            }
            return result;
        }

        internal void DeleteLocalResources()
        {
            if(gCoreManager != null)
            {
                ElleviaRegistry registry = gCoreManager.GetSetupRegistry();
                if (registry != null)
                {
                    // The link is cleared first by rewriting the settings with Guid.Empty, and the
                    // local resource is deleted only if that rewrite returned Ok.
                    // LocalEventRegNodeID still holds the old link ID, because the rewrite does
                    // not change the property.
                    if(registry.SetRSEventSettings(remoteServerRegNodeID, ref rsEventsRegNodeID,
                        EventNameRemote, EventIDRemote, Guid.Empty) == ElleviaRegistryMacroResult.Ok)
                    {
                        if (LocalEventRegNodeID != Guid.Empty)
                            registry.DeleteResource(LocalEventRegNodeID);
                    }
                }
            }
        }
        #endregion
    }
}
