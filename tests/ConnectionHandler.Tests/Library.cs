using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ConnectionHandler;

namespace ConnectionHandler.Tests
{
  /// <summary>
  /// The connection library as ConnectionHandlerLogics drives it (the logics themselves need WPF,
  /// which Mono lacks): a handler linked to a connection file of its own, the connections wrapped
  /// in ConnectionObjects, and the callbacks the logics implement, recorded.
  /// </summary>
  public sealed class Library : IDisposable, IConnectionsUpdatedCallback, IDeviceBrowserInfoChangedCallback,
    INotifyConnectionFileChangedCallback, INotifyConnectionFileSystemIDInvalidCallback, ILoginFailedCallback
  {
    public const string LocalServer = "[connection]\nalias = Local\naddress = localhost\nuser1 = sysadmin\npassword1 = masterkey\nsavepassword = 1\n";

    public readonly IConnectionHandler Handler;
    public readonly string FilePath = Path.GetTempFileName();
    public readonly List<ConnectionObject> Objects = new List<ConnectionObject>();
    public int Updates, TemplateUpdates, FileChanges, SystemIdInvalid;
    public readonly List<string[]> Devices = new List<string[]>();
    public readonly List<int> LoginFailures = new List<int>();

    public Library(string fileText)
    {
      File.WriteAllText(FilePath, fileText);
      CONNECTIONHANDLERDLL.CreateConnectionHandlerObject(out Handler);
      Handler.SetNotifyConnectionFileSystemIDInvalidCallback(this);
      Linked = Handler.LinkToConnectionFile(FilePath);
      Handler.SetConnectionsUpdatedCallback(this);
      Handler.SetNotifyConnectionFileChangedCallback(this);
    }

    public bool Linked { get; }

    /// <summary>
    /// The standard or template list wrapped as CreateConnectionObjectList does.
    /// </summary>
    public List<ConnectionObject> List(bool templates = false)
    {
      var list = new List<ConnectionObject>();
      IConnection ic;
      if (templates) Handler.GetFirstTemplateConnection(out ic); else Handler.GetFirstConnection(out ic);
      while (ic != null)
      {
        list.Add(Wrap(new ConnectionObject(ic)));
        if (templates) Handler.GetNextTemplateConnection(out ic); else Handler.GetNextConnection(out ic);
      }
      return list;
    }

    public ConnectionObject Wrap(ConnectionObject co)
    {
      Objects.Add(co);
      return co;
    }

    public static void WaitFor(Func<bool> condition)
    {
      for (int i = 0; i < 50 && !condition(); i++) Thread.Sleep(100);
    }

    public void ConnectionsUpdated() => Updates++;
    public void TemplateConnectionsUpdated() => TemplateUpdates++;
    public void NotifyInfo(string networkName, string ipAddress, string version, string moduleState) =>
      Devices.Add(new[] { networkName, ipAddress, version, moduleState });
    public void NotifyFileChanged() => FileChanges++;
    public void NotifySystemIDInvalid() => SystemIdInvalid++;
    // Connects run in the library's background threads.
    public void LoginFailed(int connectResult, bool secondUserRequired)
    {
      lock (LoginFailures) LoginFailures.Add(connectResult);
    }

    public void Dispose()
    {
      // Disposed here, so no finalizer reaches a connection after the library has let it go.
      foreach (var co in Objects) co.Dispose();
      Handler.Destroy();
      File.Delete(FilePath);
    }
  }
}
