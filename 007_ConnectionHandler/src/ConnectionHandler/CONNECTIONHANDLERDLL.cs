using System.Runtime.InteropServices;

namespace ConnectionHandler
{
  /// <summary>
  /// Entry points of the native connection library that hand out its objects.
  /// </summary>
  public static class CONNECTIONHANDLERDLL
  {
    private const string DllName = "ConnectionHandler";

    [DllImport(DllName)]
    public static extern int CreateConnectionHandlerObject(out IConnectionHandler returnPointer);

    [DllImport(DllName)]
    public static extern int CreateConnectionObject(out IConnection returnPointer);

    /// <summary>
    /// A new connection with the settings of the template (a copy, with a key of its own).
    /// </summary>
    [DllImport(DllName)]
    public static extern int CreateConnectionObjectFromTemplate(ref IConnection template, out IConnection returnPointer);
  }
}
