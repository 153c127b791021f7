namespace RalvaFen
{
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Handed in by the host with InitRalvaFen; receives the layer's debug output.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IGlobalCallback
  {
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void DbgWriteLine(DebugCategory Category, [MarshalAs(UnmanagedType.LPWStr), In] string Text);
  }
}
