/*
 * Tests of connecting and disconnecting against the local server through the Library test double.
 * They cover the server handle and operation mode, the before-connect and before-close vetoes, the
 * login-failed callback with an alternative password, and the TCP ping against a local listener.
 * Connection progress is read as a percentage, with 100 meaning connected and 0 meaning
 * disconnected.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ALVEZO.Ellevia.Wrapper.DBI;
using Xunit;

namespace ConnectionHandler.Tests
{
  public class ConnectTests
  {
    private static int Status(ConnectionObject co)
    {
      int percent;
      co.Connection.Get_ConnectionStatusPercentage(out percent);
      return percent;
    }

    [Fact]
    public void ConnectGivesTheServerHandleAndDisconnectTakesItBack()
    {
      using (var lib = new Library(Library.LocalServer))
      {
        var co = lib.List()[0];
        co.Connect();
        Library.WaitFor(() => Status(co) == 100);
        Assert.Equal(100, Status(co));
        IntPtr handle = IntPtr.Zero;
        co.Connection.Get_ServerHandle(ref handle);
        ElleviaUserRights rights;
        // A zero result from GetUserRights shows that the handle belongs to a live server.
        Assert.Equal(0, new ElleviaServer(handle, false).GetUserRights("", out rights));
        byte mode;
        co.Connection.Get_OperationMode(out mode);
        Assert.Equal(TOpMode.somFree, (TOpMode)mode);

        co.Disconnect();
        Assert.Equal(0, Status(co));
        // The handle is preset to a non-zero value so that the next assertion proves
        // Get_ServerHandle wrote zero.
        handle = new IntPtr(1);
        co.Connection.Get_ServerHandle(ref handle);
        Assert.Equal(IntPtr.Zero, handle);
      }
    }

    [Fact]
    public void BeforeConnectAndBeforeCloseHandlersCanVeto()
    {
      using (var lib = new Library(Library.LocalServer))
      {
        var co = lib.List()[0];
        // Setting retVal to false vetoes the connect, so the status stays at 0.
        co.OnBeforeConnectionConnect += coi => coi.retVal = false;
        co.Connect();
        Assert.Equal(0, Status(co));

        // Calling the connection itself still connects while the veto handler is attached, so the
        // wrapper's event does not gate this path.
        co.Connection.Connect();
        Library.WaitFor(() => Status(co) == 100);
        co.OnBeforeConnectionClose += coi => coi.retVal = false;
        co.Disconnect();
        Assert.Equal(100, Status(co));
      }
    }

    [Fact]
    public void AWrongPasswordReachesTheLoginFailedPath()
    {
      using (var lib = new Library(Library.LocalServer.Replace("masterkey", "wrong") + "[connection]\nalias = NoLogin\naddress = localhost\n"))
      {
        var list = lib.List();
        foreach (var co in list) co.Connection.SetLoginFailedCallback(lib);
        foreach (var co in list) co.Connect();
        Library.WaitFor(() => lib.LoginFailures.Count == 2);
        // The connects run in background threads and may report in either order, so the results
        // are sorted before comparing.
        Assert.Equal(new[] { (int)TConnectResult.connectLoginRequired, (int)TConnectResult.connectRemoteUnknownUser }, lib.LoginFailures.OrderBy(r => r));
        Assert.All(list, co => Assert.Equal(0, Status(co)));

        // The password a login dialog hands over is the one the connect uses.
        list[0].AlternativePW1 = "masterkey";
        list[0].Connect();
        Library.WaitFor(() => Status(list[0]) == 100);
        Assert.Equal(100, Status(list[0]));
      }
    }

    [Fact]
    public void ATcpPingReallyConnects()
    {
      var listener = new TcpListener(IPAddress.Loopback, 0);
      listener.Start();
      // Port 0 lets the system pick a free port, which the library is told about through the
      // environment variable.
      Environment.SetEnvironmentVariable("CONNECTIONHANDLER_PING_PORT", ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
      try
      {
        using (var lib = new Library(Library.LocalServer.Replace("localhost", "127.0.0.1")))
        {
          var co = lib.List()[0];
          co.Connection.PingTCPConnection();
          Library.WaitFor(() => co.ConnectionPingStatus != PingStatus.psPingInProcess);
          Assert.Equal(PingStatus.psPingSuccess, co.ConnectionPingStatus);
          Assert.True(co.ConnectionPingable);

          // With the listener stopped, the same ping has to fail.
          listener.Stop();
          co.Connection.PingTCPConnection();
          Library.WaitFor(() => co.ConnectionPingStatus != PingStatus.psPingInProcess);
          Assert.Equal(PingStatus.psPingFailed, co.ConnectionPingStatus);
        }
      }
      finally
      {
        listener.Stop();
      }
    }
  }
}
