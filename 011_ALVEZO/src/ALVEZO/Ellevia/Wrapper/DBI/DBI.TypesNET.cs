/*
 * Holds licence values for the wrapper as a plain .NET object instead of a marshaled structure. It
 * keeps a size field, a long run of Int64 feature values and two Guid platform identifiers. The
 * constructor puts every field into a known state, and each property is a get-only pass-through,
 * so code outside the class can read the values but not set them. In that starting state only
 * StructSize, GscView and DatabaseSizeMByte are non-zero; every other Int64 starts at 0 and both
 * Guids start at Guid.Empty.
 */
using System;
using System.Runtime.InteropServices;
//
//   the following types are not marshaled but needed for methods or properties of the wrapper-classes
//   that can't be expressed by marshaling automatism

namespace ALVEZO.Ellevia.Wrapper.DBI
{
  public partial class ElleviaLicenceInfo
  {
    #region  "Private Attributes"
    private Int64 _StructSize;
    private Int64 _GscView;
    private Int64 _AD;
    private Int64 _VMD;
    private Int64 _DatabaseSizeMByte;
    private Int64 _DemoMode;
    private Int64 _IPCamera;
    private Int64 _undefined_dont_use;
    private Int64 _CPA;
    private Int64 _AutoBackup;
    private Guid _PlatformID;
    private Int64 _GSCVACount;
    private Int64 _GSCVAClass;
    private Int64 _GSCVAIdent;
    private Int64 _GscDualSensor;
    private Guid _DonglePlatformID;
    private Int64 _GscAlarmDial;
    private Int64 _GscCom;
    private Int64 _GscTalk;
    private Int64 _GscWeb;
    private Int64 _GscNPR;
    private Int64 _Plugin;
    private Int64 _GSCVAMissing;
    private Int64 _GscStreaming;
    private Int64 _GscNPRMux;
    private Int64 _undefined_dont_use2;
    private Int64 _GscTranscoding;
    private Int64 _GscTorvoZo2GB;
    private Int64 _GscScript;
    private Int64 _undefined_dont_use3;
    private Int64 _GSupplyChainScan;
    private Int64 _GSupplyChainLPS;
    private Int64 _GscSQLConnect;
    private Int64 _GTectVMX;
    private Int64 _GTectMoP;
    #endregion

    #region  "Construction and destruction"
    /// <summary>
    /// Constructor for the structure for Licence Information
    /// </summary>
    /// <remarks></remarks>
    public ElleviaLicenceInfo()
    {
      // Starts at -1 rather than a byte count, so code reading StructSize from a freshly built
      // instance gets a negative number, not a size.
      _StructSize = -1;
      // Apart from the database size, GscView is the only feature value that defaults to non-zero.
      _GscView = 1;
      _AD = 0;
      _VMD = 0;
      // The product is evaluated as an Int32 constant, 2,097,152, which fits without overflow and
      // is then widened to Int64; in the unit the name gives, that is 2,097,152 MB.
      _DatabaseSizeMByte = 2 * 1024 * 1024;
      _DemoMode = 0;
      _IPCamera = 0;
      _undefined_dont_use = 0;
      _CPA = 0;
      _AutoBackup = 0;
      _PlatformID = Guid.Empty;
      _GSCVACount = 0;
      _GSCVAClass = 0;
      _GSCVAIdent = 0;
      _GscDualSensor = 0;
      _DonglePlatformID = Guid.Empty;
      _GscAlarmDial = 0;
      _GscCom = 0;
      _GscTalk = 0;
      _GscWeb = 0;
      _GscNPR = 0;
      _Plugin = 0;
      _GSCVAMissing = 0;
      _GscStreaming = 0;
      _GscNPRMux = 0;
      _undefined_dont_use2 = 0;
      _GscTranscoding = 0;
      _GscTorvoZo2GB = 0;
      _GscScript = 0;
      _undefined_dont_use3 = 0;
      _GSupplyChainScan = 0;
      _GSupplyChainLPS = 0;
      _GscSQLConnect = 0;
      _GTectVMX = 0;
      _GTectMoP = 0;
    }
    #endregion

    #region  "Public Methods"
    /// <summary>
    /// Each property returns its field unchanged. Guid is a value type, so the two Guid properties
    /// hand back copies, and callers cannot alter the stored identifiers through them.
    /// </summary>
    public Int64 StructSize => _StructSize;

    public Int64 GscView => _GscView;

    public Int64 AD => _AD;

    public Int64 VMD => _VMD;

    public Int64 DatabaseSizeMByte => _DatabaseSizeMByte;

    public Int64 DemoMode => _DemoMode;

    public Int64 IPCamera => _IPCamera;

    public Int64 undefined_dont_use => _undefined_dont_use;

    public Int64 CPA => _CPA;

    public Int64 AutoBackup => _AutoBackup;

    public Guid PlatformID => _PlatformID;

    public Int64 GSCVACount => _GSCVACount;

    public Int64 GSCVAClass => _GSCVAClass;

    public Int64 GSCVAIdent => _GSCVAIdent;

    public Int64 GscDualSensor => _GscDualSensor;

    public Guid DonglePlatformID => _DonglePlatformID;

    public Int64 GscAlarmDial => _GscAlarmDial;

    public Int64 GscCom => _GscCom;

    public Int64 GscTalk => _GscTalk;

    public Int64 GscWeb => _GscWeb;

    public Int64 GscNPR => _GscNPR;

    public Int64 Plugin => _Plugin;

    public Int64 GSCVAMissing => _GSCVAMissing;

    public Int64 GscStreaming => _GscStreaming;

    public Int64 GscNPRMux => _GscNPRMux;

    public Int64 undefined_dont_use2 => _undefined_dont_use2;

    public Int64 GscTranscoding => _GscTranscoding;

    public Int64 GscTorvoZo2GB => _GscTorvoZo2GB;

    public Int64 undefined_dont_use3 => _undefined_dont_use3;

    public Int64 GSupplyChainScan => _GSupplyChainScan;

    public Int64 GSupplyChainLPS => _GSupplyChainLPS;

    public Int64 GscSQLConnect => _GscSQLConnect;

    public Int64 GTectVMX => _GTectVMX;

    public Int64 GTectMoP => _GTectMoP;
    #endregion
  }
}
