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
  ///   This action activates the speaker (stream) part of the specified camera.
  /// </summary>
  /// <param name="Channel">
  ///
  ///   Specifies a channel (or a list of channels), e.g. "1,3-5,9" (empty selects all channels)
  /// </param>
  public class SensorAudioAlarm : ElleviaAction
  {
    #region Constructors

    /// <summary>
    /// Channel may name several channels, for example "1,3-5,9".
    /// </summary>
    public SensorAudioAlarm(TPlcMediaChannelID Channel)
      : base("SensorAudioAlarm")
    {
      this.Channel = Channel;
    }

    /// <summary>
    /// Leaves Channel unset. Per the class doc, an empty channel selects all channels.
    /// </summary>
    public SensorAudioAlarm()
      : base("SensorAudioAlarm")
    {
    }

    public SensorAudioAlarm(IGCoreAction nativeAction)
      : base(nativeAction)
    {
    }

    #endregion

    #region Parameter Accessors

    public bool ChannelExists() => Parameters["Channel"].Exists();
    public TPlcMediaChannelID Channel
    {
      // Read through the media-channel type, not as a plain string, even though the doc describes
      // a list syntax.
      get => Parameters["Channel"].AsMediaChannel();
      set => Parameters["Channel"].SetAsMediaChannel(value);
    }

    #endregion
  }
}

#pragma warning restore SA1600 // Elements must be documented
