namespace RalvaFen
{
  using System.Runtime.InteropServices;

  /// <summary>
  /// Run-time settings the host passes with SetConfigParams and OpenForWrite.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack = 8)]
  public struct TSqlDBConfigParams
  {
    /// <summary>
    /// Queries leave out rows whose time to live has passed.
    /// </summary>
    public bool HideOutOfTTLRecords;
    /// <summary>
    /// The delete thread erases expired rows at once instead of only when space runs low.
    /// </summary>
    public bool PreemptiveDeletion;

    /// <summary>
    /// Both settings are plain switches whose default is off, so nothing is left to fill in.
    /// </summary>
    internal void ResolveDefaultValues()
    {
    }
  }
}
