/*
 * Tests, through the Library test double, of the connection handler's device browser, of a
 * backup-file connection, of file-change notification, and of a connection file written for
 * another system. Most steps that finish in background threads are polled with Library.WaitFor and
 * then asserted, so a timeout shows up as an assertion failure.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace ConnectionHandler.Tests
{
  public class BrowserAndFileTests
  {
    [Fact]
    public void TheDeviceBrowserFindsTheServerOnThisMachineAndItsNameConnects()
    {
      using (var lib = new Library(""))
      {
        lib.Handler.SetNotifyDeviceBrowserInfoCallback(lib);
        lib.Handler.SeekAvailableServerConnections();
        var device = Assert.Single(lib.Devices);
        // Only the network name and the address are compared; the version and module state are not
        // checked.
        Assert.Equal(new[] { "localhost", "127.0.0.1" }, device.Take(2));

        // AddConnectionFromSelectedDeviceObject: the network name is alias and address.
        var co = lib.Wrap(new ConnectionObject { Alias = device[0], Address = device[0], User1 = "sysadmin", PW1 = "masterkey" });
        co.Connect();
        int percent = 0;
        // WaitFor polls at most 50 times, 100 ms apart, so the connect has about five seconds to
        // reach 100 percent.
        Library.WaitFor(() => { co.Connection.Get_ConnectionStatusPercentage(out percent); return percent == 100; });
        Assert.Equal(100, percent);
      }
    }

    [Fact]
    public void ABackupFileConnectsWhenItHoldsDataAndGoesWhenRemoved()
    {
      using (var lib = new Library(""))
      {
        // GetTempFileName creates an empty file, which is why the first connect fails with
        // connectFileEmpty.
        var gbf = Path.GetTempFileName();
        var co = lib.Wrap(new ConnectionObject { Alias = Path.GetFileName(gbf), FileName = gbf, ConnectionType = ConnectionType.ctGBFConnection });
        co.Connection.SetLoginFailedCallback(lib);
        IConnection connection = co.Connection;
        lib.Handler.AddConnection(ref connection);
        Assert.True(co.IsGBFConnection);

        co.Connect();
        Library.WaitFor(() => lib.LoginFailures.Count > 0);
        Assert.Equal(new[] { (int)TConnectResult.connectFileEmpty }, lib.LoginFailures);
        // With content in the file, the second connect is expected to succeed.
        File.WriteAllText(gbf, "backup");
        co.Connect();
        int percent = 0;
        Library.WaitFor(() => { co.Connection.Get_ConnectionStatusPercentage(out percent); return percent == 100; });
        Assert.Equal(100, percent);

        // Removing the connection is expected to dispose of the wrapper and empty the handler's
        // list.
        lib.Handler.RemoveConnection(ref connection);
        Assert.True(co.Removed);
        Assert.Empty(lib.List());
        File.Delete(gbf);
      }
    }

    [Fact]
    public void AChangeOnDiskIsReportedButTheHandlersOwnSaveIsNot()
    {
      using (var lib = new Library(Library.LocalServer))
      {
        Assert.True(lib.Handler.SaveConnections());
        // The wait gives a file watcher time to fire, so a count still at zero afterwards shows
        // that the handler's own save went unreported.
        Library.WaitFor(() => lib.FileChanges > 0);
        Assert.Equal(0, lib.FileChanges);

        // Appending from outside the handler is the change that has to be reported, exactly once.
        File.AppendAllText(lib.FilePath, "[connection]\nalias = Added elsewhere\n");
        Library.WaitFor(() => lib.FileChanges > 0);
        Assert.Equal(1, lib.FileChanges);
      }
    }

    [Fact]
    public void AFileOfAnotherSystemGivesItsPasswordsUp()
    {
      using (var lib = new Library("system = another-system\n" + Library.LocalServer))
      {
        // Reported once the list is handed on, as the logics switch its password saving off.
        Assert.Equal(0, lib.SystemIdInvalid);
        var co = lib.List()[0];
        Assert.Equal(1, lib.SystemIdInvalid);
        // Only the password is given up; the user name stays.
        Assert.False(co.PW1Valid);
        Assert.Equal("sysadmin", co.User1);
      }
    }
  }
}
