using System;
using System.IO;
using System.Threading;
using ALVEZO.Ellevia.Wrapper.DBI;
using ConnectionHandler;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.SetupVM;
using Ellevia.SetupVM.ControlsVM.GeneralVM;
using Xunit;

namespace Ellevia.Tests
{
    /// <summary>
    /// The connections job: a connection of part 007's list, connected, is managed by GCoreObjectsManager as
    /// SetupVMMain hands it over (selection, connection, the registries the native forms host reads), and the
    /// pages read the selected server's setup through the manager.
    /// </summary>
    [Collection("Stand-in server")]
    public class ConnectionTests
    {
        [Fact]
        public void AConnectedServerIsManagedAndItsPagesReadItsSetup()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "[connection]\nalias = Local\naddress = localhost\nuser1 = sysadmin\npassword1 = masterkey\nsavepassword = 1\n");
            CONNECTIONHANDLERDLL.CreateConnectionHandlerObject(out IConnectionHandler handler);
            ConnectionObject connection = null;
            try
            {
                Assert.True(handler.LinkToConnectionFile(file));
                handler.GetFirstConnection(out IConnection first);
                connection = new ConnectionObject(first);
                connection.Connect();
                // The library reports the connect on its own thread through this thread's dispatcher, whose
                // Invoke Mono's WindowsBase lacks: its report (connected at 100 %) is applied here.
                int percent = 0;
                for (int i = 0; i < 50 && percent != 100; i++)
                {
                    Thread.Sleep(100);
                    first.Get_ConnectionStatusPercentage(out percent);
                }
                connection.Connected = percent == 100;
                Assert.True(connection.Connected);

                var manager = new GCoreObjectsManager();
                var page = new BlockingFilterVM();
                page.SetManagerObject(manager);
                manager.SelectedGCoreObjectChanging(connection);
                manager.SetGCoreServerObject(connection);
                Assert.True(manager.IsGCoreObjectConnected());
                Assert.Equal(DBIConnectionType.dctFullAccess, manager.GetConnectionType());

                using (ElleviaRegistry setup = manager.GetElleviaServer().CreateRegistry())
                {
                    setup.ReadSetup(true);
                    manager.UpdateGCoreObject(connection, setup.NativeHandle, IntPtr.Zero, IntPtr.Zero);
                    manager.SetDisplayedVCLForm(ConfigControlType.cctBlockingFilterConfigForm);
                    page.BlockingFilterList.Clear();
                    manager.RaiseConnectionChangeEvent(ConnectionChangeType.cctSelectedConnectionStatusChanged);

                    Assert.Equal(new GSetConfigurationObject(manager).BlockingFilters.Count, page.BlockingFilterList.Count);
                    Assert.NotEmpty(page.BlockingFilterList);
                    page.SelectedBlockingFilter.InitiallyActive = !page.SelectedBlockingFilter.InitiallyActive;
                    Assert.True(manager.IsSetupChanged("Local"));
                }
            }
            finally
            {
                connection?.Disconnect();
                connection?.Dispose();
                handler.Destroy();
                File.Delete(file);
            }
        }
    }
}
