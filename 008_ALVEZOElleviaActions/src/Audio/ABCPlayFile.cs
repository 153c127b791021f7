using ALVEZO.Ellevia.PLC;

#pragma warning disable SA1600 // Elements must be documented

/// <summary>
///
///   Namespace for action definitions for service Audio.
/// </summary>

namespace ALVEZO.Ellevia.Actions.Audio
{
  /// <summary>
  ///
  ///   This action starts or stops playback of an audio file at loudspeakers.
  /// </summary>
  /// <param name="FileID">
  ///
  ///   ID of the file at AVS, 0=local file
  /// </param>
  /// <param name="FileName">
  ///
  ///   Local filename, empty=none or empty parameter could be used to specify AVS file
  /// </param>
  /// <param name="AutoRepeat">
  ///
  ///   If set, the file will be played repeatedly without any delay
  /// </param>
  public class ABCPlayFile : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// FileID and FileName are alternatives. A FileID of 0 selects the local FileName, and an empty
    /// FileName selects the stored file by ID.
    /// </summary>
    public ABCPlayFile(long FileID, string FileName, bool AutoRepeat)
      : base("ABCPlayFile")
    {
      this.FileID = FileID;
      this.FileName = FileName;
      this.AutoRepeat = AutoRepeat;
    }

    /// <summary>
    /// Creates the action with no parameters set. Callers must set FileID or FileName for the
    /// action to refer to a file.
    /// </summary>
    public ABCPlayFile()
      : base("ABCPlayFile")
    {
    }

    public ABCPlayFile(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }

    #endregion

    #region Parameter Accessors

    public bool FileIDExists() => Parameters["FileID"].Exists();
    public long FileID
    {
      // 0 is reserved to mean "use the local FileName".
      get => Parameters["FileID"].AsNumeric64Bit();
      set => Parameters["FileID"].SetAsNumeric64Bit(value);
    }

    public bool FileNameExists() => Parameters["FileName"].Exists();
    public string FileName
    {
      get => Parameters["FileName"].AsString();
      set => Parameters["FileName"].SetAsString(value);
    }

    public bool AutoRepeatExists() => Parameters["AutoRepeat"].Exists();
    public bool AutoRepeat
    {
      // When true, playback loops with no gap between repetitions.
      get => Parameters["AutoRepeat"].AsBoolean();
      set => Parameters["AutoRepeat"].SetAsBoolean(value);
    }

    #endregion
  }
}

#pragma warning restore SA1600 // Elements must be documented
