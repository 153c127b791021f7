namespace Ellevia.GSharedUtilitiesNET
{
    using ALVEZO.Ellevia.Wrapper.DBI;

    /// <summary>
    /// The offline half of the simulated manager: its registries come from a file, so there is no
    /// server, no connection and no address, and there is no server to mark changed.
    /// </summary>
    partial class SimulatedManager
    {
        public ElleviaServer GetElleviaServer(string connectionAlias = null) => null;

        public bool IsGCoreObjectConnected(string connectionAlias = null) => false;

        public string GetServerAddress(string connectionAlias = null) => null;

        public void SetSetupChanged(bool changed, string connectionAlias = null) { }

        public void SetCUAManaged(bool managed, string connectionAlias = null) { }
    }
}
