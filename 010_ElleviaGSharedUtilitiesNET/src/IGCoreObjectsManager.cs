/*
 * Declares the contract a host implements to hand pages the registries, the server object and the
 * connection state, each looked up by an optional connection alias, plus events for connection,
 * form and system settings changes.
 */
using System;

namespace Ellevia.GSharedUtilitiesNET
{
    using ALVEZO.Ellevia.Wrapper.DBI;

    public interface IGCoreObjectsManager
    {
        /// <summary>
        /// A null alias is the default; which connection it selects is up to the implementation.
        /// </summary>
        ElleviaRegistry GetSetupRegistry(string connectionAlias = null);
        ElleviaRegistry GetStreamingRegistry(string connectionAlias = null);
        ElleviaRegistry GetHardwareRegistry(string connectionAlias = null);
        ElleviaServer GetElleviaServer(string connectionAlias = null);
        bool IsGCoreObjectConnected(string connectionAlias = null);
        string GetServerAddress(string connectionAlias = null);
        void SetSetupChanged(bool changed = true, string connectionAlias = null);
        void SetCUAManaged(bool managed, string connectionAlias = null);
        /// <summary>
        /// Shared lock of the setup's pages: taken while a page reloads, so its setters write nothing back.
        /// </summary>
        object Lock { get; }

        event EventHandler ConnectionChangeEvent;
        event EventHandler ConfigControlChangeEvent;
        event EventHandler SystemSettingsChangedEvent;
    }
}
