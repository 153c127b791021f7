using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
  /// <summary>
  /// Read-only view of blocked-database handling; no constructor here sets anything but the
  /// defaults, so every property reads zero and Mode reads bdmDummyValue unless the fields are
  /// written elsewhere in the class.
  /// </summary>
  public class ElleviaBlockedDatabaseSettings : IDisposable
  {
    #region  "Private Attributes"
    private Int64 _StructSize;
    private ElleviaBlockedDatabaseMode _Mode;
    private Int64 _OlderThanInMinutes;
    private Int64 _TimeBefore;
    private Int64 _DaysBefore;
    private bool disposed;
    #endregion

    #region  "Construction and destruction"
    /// <summary>
    /// Constructor for the structure to specify blocked database handling
    /// </summary>
    /// <remarks></remarks>
    public ElleviaBlockedDatabaseSettings()
    {
      disposed = false;
      _StructSize = 0;
      // Placeholder mode, so an instance that was never filled can be told apart from a real
      // choice.
      _Mode = ElleviaBlockedDatabaseMode.bdmDummyValue;
      _OlderThanInMinutes = 0;
      _TimeBefore = 0;
      _DaysBefore = 0;
    }
    #endregion

    #region  "Public Methods"
    private void MyManagedfinalizer()
    {
      disposed = true;
    }

    private void MyUnmanagedfinalizer()
    {
    }
    /// <summary>
    /// Gets the size of the structure
    /// </summary>
    /// <value></value>
    /// <returns>
    /// The size in bytes
    /// </returns>
    /// <remarks></remarks>
    public Int64 StructSize => _StructSize;

    /// <summary>
    /// Gets the indicator what to do with the blocked databases
    /// </summary>
    /// <value></value>
    /// <returns>
    /// The value for the manipulation mode
    /// </returns>
    /// <remarks></remarks>
    public ElleviaBlockedDatabaseMode Mode => _Mode;

    /// <summary>
    /// Gets the relative time which tells how old the databases are that shall be handled
    /// </summary>
    /// <value></value>
    /// <returns>
    /// The number of minutes
    /// </returns>
    /// <remarks></remarks>
    public Int64 OlderThanInMinutes => _OlderThanInMinutes;

    /// <summary>
    /// Gets the time before will be ignored if OlderThanInMinutes is not zero
    /// </summary>
    /// <value></value>
    /// <returns>
    /// The time of day, if implemented
    /// </returns>
    /// <remarks></remarks>
    public Int64 TimeBefore => _TimeBefore;

    /// <summary>
    /// Gets the older than as number of days
    /// </summary>
    /// <value></value>
    /// <returns>
    /// A number of days
    /// </returns>
    /// <remarks></remarks>
    public Int64 DaysBefore => _DaysBefore;

    /// <summary>
    /// The attribute lets a corrupted-state exception raised inside this method be caught by a
    /// handler here instead of ending the process.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // True only when called from the public Dispose; nothing in this class calls Dispose(false),
      // and the class declares no finalizer.
      if (disposing)
      {
        // Only marks the object disposed; no managed resources are held, so a second Dispose call
        // just sets the flag again.
        MyManagedfinalizer();
      }
      else
      {
        // Empty: this class owns no unmanaged handles to release.
        MyUnmanagedfinalizer();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      // Harmless even without a finalizer, and keeps a derived class that adds one from running
      // cleanup twice.
      GC.SuppressFinalize(this);
    }
    #endregion
  }
}
