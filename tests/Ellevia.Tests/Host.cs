using System;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using Xunit;

namespace Ellevia.Tests
{
    /// <summary>
    /// The setup program's part: the objects manager its pages get, over one connection to the DBI stand-in and
    /// the setup registry read from it, raising the page IDs and connection changes SetupVMMain raises.
    /// </summary>
    internal sealed class Host : IGCoreObjectsManager, IDisposable
    {
        private readonly ElleviaServer server;
        private readonly ElleviaRegistry setup;

        public Host()
        {
            server = new ElleviaServer(new ElleviaServerConnectParams("127.0.0.1", "sysadmin", "masterkey"));
            Assert.Equal(ElleviaServerConnectResult.Connected, server.Connect());
            setup = server.CreateRegistry();
            setup.ReadSetup(true);
        }

        public ElleviaRegistry GetSetupRegistry(string connectionAlias = null) => setup;
        public ElleviaRegistry GetStreamingRegistry(string connectionAlias = null) => null;
        public ElleviaRegistry GetHardwareRegistry(string connectionAlias = null) => null;
        public ElleviaServer GetElleviaServer(string connectionAlias = null) => server;
        public bool IsGCoreObjectConnected(string connectionAlias = null) => true;
        public string GetServerAddress(string connectionAlias = null) => "127.0.0.1";
        public bool SetupChanged { get; private set; }
        public void SetSetupChanged(bool changed = true, string connectionAlias = null) => SetupChanged = changed;
        public void SetCUAManaged(bool managed, string connectionAlias = null) { }
        public object Lock { get; } = new object();
        public event EventHandler ConnectionChangeEvent;
        public event EventHandler ConfigControlChangeEvent;
        public event EventHandler SystemSettingsChangedEvent;

        public void Raise(ConnectionChangeType type) => ConnectionChangeEvent?.Invoke(this, new ConnectionChangeEventArgs(type));
        public void Raise(ConfigControlType page) => ConfigControlChangeEvent?.Invoke(this, new ConfigControlChangeEventArgs(page));
        public void RaiseSystemSettingsChanged() => SystemSettingsChangedEvent?.Invoke(this, EventArgs.Empty);

        /// <summary>A second registry read from the server, as another reader sees what was written.</summary>
        public ElleviaRegistry Reread()
        {
            ElleviaRegistry other = server.CreateRegistry();
            other.ReadSetup(true);
            return other;
        }

        public void Dispose()
        {
            setup.Dispose();
            server.Dispose();
        }
    }
}
