using System;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using Xunit;

namespace EventWizard.Tests
{
    /// <summary>
    /// The setup host's part: the objects manager it hands the wizard, over one connection to the DBI stand-in
    /// and the setup registry read from it.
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
        public void SetSetupChanged(bool changed, string connectionAlias = null) => SetupChanged = changed;
        public void SetCUAManaged(bool managed, string connectionAlias = null) { }
        public event EventHandler ConnectionChangeEvent { add { } remove { } }
        public event EventHandler ConfigControlChangeEvent { add { } remove { } }
        public event EventHandler SystemSettingsChangedEvent { add { } remove { } }

        public void Dispose()
        {
            setup.Dispose();
            server.Dispose();
        }
    }
}
