using ALVEZO.Ellevia.PLC;

/// <summary>
///
///   Namespace for action definitions for service Audio.
/// </summary>
namespace ALVEZO.Ellevia.Actions.Audio
{
  /// <summary>
  ///
  ///   This action connects to audio loudspeaker system.
  /// </summary>
  /// <param name="Address">
  ///
  ///   Corresponds to http://&lt;address&gt;:8001/ (if empty value of ElleviaServer.ini is used)
  /// </param>
  public class ABCConnect : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// Address is the host part only. Port 8001 and the scheme are added by the receiver, per the
    /// class doc.
    /// </summary>
    public ABCConnect(string Address)
      : base("ABCConnect")
    {
      this.Address = Address;
    }

    /// <summary>
    /// Leaves Address unset, so per the class doc the receiver falls back to its own configuration.
    /// </summary>
    public ABCConnect()
      : base("ABCConnect")
    {
    }

    public ABCConnect(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }

    #endregion

    #region Parameter Accessors

    public bool AddressExists() => Parameters["Address"].Exists();
    public string Address
    {
      // An empty string has the same fallback meaning as an unset address, per the class doc.
      get => Parameters["Address"].AsString();
      set => Parameters["Address"].SetAsString(value);
    }

    #endregion
  }
}
