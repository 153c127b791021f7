//
//   the following types are not marshaled but needed for methods or properties of the wrapper-classes
//   that can't be expressed by marshaling automatism

namespace ALVEZO.Ellevia.Wrapper.DBI
{
  /// <summary>
  /// Holds the five byte values of a plugin profile. They are set once by a constructor and exposed
  /// only through get-only properties, and the parameterless constructor leaves all five at 0.
  /// QualityLevel comes first here, while the other profile classes place it elsewhere.
  /// </summary>
  public class ProfilePlugin
  {
    #region  "Private Attributes"
    private byte _QualityLevel;
    private byte _reserved0;
    private byte _reserved1;
    private byte _HSize;
    private byte _VSize;
    #endregion

    #region  "Construction and destruction"
    /// <summary>
    /// Arguments are stored unchanged with no range check. The byte type alone bounds each to
    /// 0–255, and the reserved bytes must be passed explicitly.
    /// </summary>
    public ProfilePlugin(byte qualityLevel, byte reserved0, byte reserved1, byte hSize, byte vSize)
    {
      _QualityLevel = qualityLevel;
      _reserved0 = reserved0;
      _reserved1 = reserved1;
      _HSize = hSize;
      _VSize = vSize;
    }

    public ProfilePlugin()
    {
      _QualityLevel = 0;
      _reserved0 = 0;
      _reserved1 = 0;
      _HSize = 0;
      _VSize = 0;
    }
    #endregion

    #region  "Public Methods"
    /// <summary>
    /// All properties return the stored bytes and none has a setter, so a changed profile means
    /// building a new instance.
    /// </summary>
    public byte QualityLevel => _QualityLevel;

    public byte reserved0 => _reserved0;

    public byte reserved1 => _reserved1;

    public byte HSize => _HSize;

    public byte VSize => _VSize;
    #endregion
  }

  /// <summary>
  /// Follows the same pattern as ProfilePlugin with six bytes, but in a different order: reserved0
  /// leads, and HSize and VSize come before QualityLevel. The constructor arguments follow this
  /// order, so a call written for ProfilePlugin's parameter order would put sizes and quality into
  /// the wrong fields here.
  /// </summary>
  public class ProfileH264
  {
    #region  "Private Attributes"
    private byte _reserved0;
    private byte _HSize;
    private byte _VSize;
    private byte _QualityLevel;
    private byte _reserved1;
    private byte _reserved2;
    #endregion

    #region  "Construction and destruction"
    public ProfileH264(byte reserved0, byte hSize, byte vSize, byte qualityLevel, byte reserved1, byte reserved2)
    {
      _reserved0 = reserved0;
      _HSize = hSize;
      _VSize = vSize;
      _QualityLevel = qualityLevel;
      _reserved1 = reserved1;
      _reserved2 = reserved2;
    }

    public ProfileH264()
    {
      _reserved0 = 0;
      _HSize = 0;
      _VSize = 0;
      _QualityLevel = 0;
      _reserved1 = 0;
      _reserved2 = 0;
    }
    #endregion

    #region  "Public Methods"
    public byte reserved0 => _reserved0;

    public byte HSize => _HSize;

    public byte VSize => _VSize;

    public byte QualityLevel => _QualityLevel;

    public byte reserved1 => _reserved1;

    public byte reserved2 => _reserved2;
    #endregion
  }

  /// <summary>
  /// Holds eight bytes with no reserved slots. The constructor parameters map one-to-one in
  /// declaration order, and the gopSize and peakBitrate fields are exposed as GopSize and
  /// PeakBitrate.
  /// </summary>
  public class ProfileElleviaMpeg
  {
    #region  "Private Attributes"
    private byte _VideoSubClass;
    private byte _ColorCoding;
    private byte _QualityLevel;
    private byte _QualityLevelBFrames;
    private byte _HSize;
    private byte _VSize;
    /// <summary>
    /// Both values are single bytes, so neither can exceed 255.
    /// </summary>
    private byte _gopSize;
    private byte _peakBitrate;
    #endregion

    #region  "Construction and destruction"
    public ProfileElleviaMpeg(byte videoSubClass, byte colorCoding, byte qualityLevel, byte qualityLevelBFrames, byte hSize, byte vSize, byte gopSize, byte peakBitrate)
    {
      _VideoSubClass = videoSubClass;
      _ColorCoding = colorCoding;
      _QualityLevel = qualityLevel;
      _QualityLevelBFrames = qualityLevelBFrames;
      _HSize = hSize;
      _VSize = vSize;
      _gopSize = gopSize;
      _peakBitrate = peakBitrate;
    }

    public ProfileElleviaMpeg()
    {
      _VideoSubClass = 0;
      _ColorCoding = 0;
      _QualityLevel = 0;
      _QualityLevelBFrames = 0;
      _HSize = 0;
      _VSize = 0;
      _gopSize = 0;
      _peakBitrate = 0;
    }
    #endregion

    #region  "Public Methods"
    public byte VideoSubClass => _VideoSubClass;

    public byte ColorCoding => _ColorCoding;

    public byte QualityLevel => _QualityLevel;

    public byte QualityLevelBFrames => _QualityLevelBFrames;

    public byte HSize => _HSize;

    public byte VSize => _VSize;

    public byte GopSize => _gopSize;

    public byte PeakBitrate => _peakBitrate;
    #endregion
  }

  /// <summary>
  /// Holds six bytes for an audio profile, with three reserved slots placed between the meaningful
  /// ones; all default to 0.
  /// </summary>
  public class ProfileAudio
  {
    #region  "Private Attributes"
    private byte _AudioFormat;
    private byte _reserved0;
    private byte _reserved1;
    private byte _NumberOfChannels;
    private byte _reserved2;
    /// <summary>
    /// A byte tops out at 255, so this cannot hold a rate in hertz such as 8000 directly.
    /// </summary>
    private byte _SampleRate;
    #endregion

    #region  "Construction and destruction"
    public ProfileAudio(byte audioFormat, byte reserved0, byte reserved1, byte numberOfChannels, byte reserved2, byte sampleRate)
    {
      _AudioFormat = audioFormat;
      _reserved0 = reserved0;
      _reserved1 = reserved1;
      _NumberOfChannels = numberOfChannels;
      _reserved2 = reserved2;
      _SampleRate = sampleRate;
    }

    public ProfileAudio()
    {
      _AudioFormat = 0;
      _reserved0 = 0;
      _reserved1 = 0;
      _NumberOfChannels = 0;
      _reserved2 = 0;
      _SampleRate = 0;
    }
    #endregion

    #region  "Public Methods"
    public byte AudioFormat => _AudioFormat;

    public byte reserved0 => _reserved0;

    public byte reserved1 => _reserved1;

    public byte NumberOfChannels => _NumberOfChannels;

    public byte reserved2 => _reserved2;

    public byte SampleRate => _SampleRate;
    #endregion
  }
}
