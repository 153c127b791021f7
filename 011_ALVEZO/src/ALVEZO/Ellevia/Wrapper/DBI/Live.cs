using System;
using System.Runtime.InteropServices;
//
//   the following types are not marshaled but needed for methods or properties of the wrapper-classes
//   that can't be expressed by marshaling automatism
//

namespace ALVEZO.Ellevia.Wrapper.DBI
{
  /// <summary>Descriptor for a channel with media-data</summary>
  /// <remarks>a class required by function: .IDbiContact.LiveStreamStart</remarks>
  public class ElleviaLiveStreamDescriptor
  {
    #region  "Private Attributes"
    private ElleviaMediaEmulationLevel _EmulationLevel;
    private ElleviaMediaMask _MediaMask;
    private Int64 _MediaChannelID;
    #endregion

    #region  "Construction and destruction"
    /// <summary>
    /// Constructor for the descriptor structure for a channel with media-data
    /// </summary>
    /// <param name="EmulationLevelInit">
    /// Media
    /// </param>
    /// <param name="MediaMaskInit">
    /// An enum value which media is to be contained in the live stream
    /// </param>
    /// <param name="ReservedInit">
    /// For future use, set to zero for now
    /// </param>
    /// <param name="MediaChannelIDInit">
    /// The channel to receive the live data from
    /// </param>
    /// <remarks></remarks>
    public ElleviaLiveStreamDescriptor(ElleviaMediaEmulationLevel EmulationLevelInit, ElleviaMediaMask MediaMaskInit, Int64 ReservedInit, Int64 MediaChannelIDInit)
    {
      _EmulationLevel = EmulationLevelInit;
      _MediaMask = MediaMaskInit;
      _MediaChannelID = MediaChannelIDInit;
    }

    /// <summary>
    /// Constructor for the descriptor structure for a channel with media-data
    /// This is needed for the return value provided from a callback function.
    /// The parameters have to be reference, so that the automatism from .NET to MarshalAs Structs doesn't make the wrong declaration.
    /// </summary>
    /// <param name="EmulationLevelInit">
    /// Media
    /// </param>
    /// <param name="MediaMaskInit">
    /// An enum value which media is to be contained in the live stream
    /// </param>
    /// <param name="ReservedInit">
    /// For future use, set to zero for now
    /// </param>
    /// <param name="MediaChannelIDInit">
    /// The channel to receive the live data from
    /// </param>
    /// <remarks>
    /// The variants for each function at once have to contain the same parameter types declariation so that
    /// the Automatism to marshal these structures avoid to marshal these as ByVal or ByRef
    /// because of this the fields should be copied anyway (have to test copying an entire structure)
    /// </remarks>
    public ElleviaLiveStreamDescriptor(ref ElleviaMediaEmulationLevel EmulationLevelInit, ref ElleviaMediaMask MediaMaskInit, ref Int64 ReservedInit, ref Int64 MediaChannelIDInit)
    {
      _EmulationLevel = EmulationLevelInit;
      _MediaMask = MediaMaskInit;
      _MediaChannelID = MediaChannelIDInit;
    }

    /// <summary>
    /// Constructor for the descriptor structure for a channel with media-data
    /// This is the empty Ctor
    /// </summary>
    /// <remarks></remarks>
    public ElleviaLiveStreamDescriptor()
    {
      _EmulationLevel = ElleviaMediaEmulationLevel.elNone;
      _MediaMask = ElleviaMediaMask.mmNull;
      _MediaChannelID = 0;
    }

    /// <summary>
    /// Named like the operator method but declared as an ordinary instance method, so == on two
    /// descriptors still compares references.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool op_Equality(ElleviaLiveStreamDescriptor orig)
    {
      // Throws NullReferenceException when orig is null.
      if (_EmulationLevel != orig.EmulationLevel)
      {
        return false;
      }

      if (_MediaMask != orig.MediaMask)
      {
        return false;
      }

      if (_MediaChannelID != orig.MediaChannelID)
      {
        return false;
      }

      // Equal only when emulation level, media mask and channel ID all match.
      return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool op_Inequality(ElleviaLiveStreamDescriptor orig)
    {
      // Always the exact negation of op_Equality, including its exception on null.
      return !op_Equality(orig);
    }
    #endregion

    #region  "Public Methods"
    public ElleviaMediaEmulationLevel EmulationLevel => _EmulationLevel;

    public ElleviaMediaMask MediaMask => _MediaMask;

    public Int64 MediaChannelID => _MediaChannelID;
    #endregion
  }

  /// <summary>
  /// Uses to transmit specific values to the storage manager
  /// </summary>
  /// <remarks></remarks>
  public class ElleviaLiveStreamParameter
  {
    #region  "Private Attributes"
    private Int64 _VideoWidth;
    private Int64 _VideoHeight;
    private Int64 _VideoQuality;
    private Boolean _AudioOff;
    private Boolean _DisableRegulation;
    private int _FrameDistance;
    #endregion

    #region  "Construction and destruction"
    /// <summary>
    /// Constructor for the descriptor structure to transmit specific values to the storage manager
    /// </summary>
    /// <param name="VideoWidthInit">
    /// Specifies the width to be sent
    /// </param>
    /// <param name="VideoHeightInit">
    /// Specifies the height to be sent
    /// </param>
    /// <param name="VideoQualityInit">
    /// Specifies the Quality to be sent
    /// </param>
    /// <param name="AudioOffInit">
    /// Indicates if no audio data shall be sent
    /// </param>
    /// <param name="DisableRegulationInit">
    /// Indicates to turn off the automatic regulation of video quality size and framedistance
    /// </param>
    /// <param name="FrameDistanceInit">
    /// Controls the factor to reduce the number of pictures to be sent
    /// </param>
    /// <remarks></remarks>
    public ElleviaLiveStreamParameter(Int64 VideoWidthInit, Int64 VideoHeightInit, Int64 VideoQualityInit, [MarshalAs(UnmanagedType.U1)] bool AudioOffInit, [MarshalAs(UnmanagedType.U1)] bool DisableRegulationInit, int FrameDistanceInit)
    {
      _VideoWidth = VideoWidthInit;
      _VideoHeight = VideoHeightInit;
      _VideoQuality = VideoQualityInit;
      // Booleans are stored as System.Boolean; the U1 attributes only matter at the marshalling
      // boundary, where they stand for a 1-byte bool.
      _AudioOff = AudioOffInit;
      _DisableRegulation = DisableRegulationInit;
      _FrameDistance = FrameDistanceInit;
    }

    /// <summary>
    /// Constructor for the descriptor structure to transmit specific values to the storage manager
    /// This is the empty Ctor
    /// </summary>
    /// <remarks></remarks>
    public ElleviaLiveStreamParameter()
    {
      _VideoWidth = 0;
      _VideoHeight = 0;
      _VideoQuality = 0;
      _AudioOff = false;
      _DisableRegulation = false;
      _FrameDistance = 0;
    }
    #endregion

    #region  "Public Methods"
    /// <summary>
    /// Compares all six settings field by field; throws on a null argument.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool op_Equality(ElleviaLiveStreamParameter orig)
    {
      if (_VideoWidth != orig.VideoWidth)
      {
        return false;
      }

      if (_VideoHeight != orig.VideoHeight)
      {
        return false;
      }

      if (_VideoQuality != orig.VideoQuality)
      {
        return false;
      }

      if (_AudioOff != orig.AudioOff)
      {
        return false;
      }

      if (_DisableRegulation != orig.DisableRegulation)
      {
        return false;
      }

      // FrameDistance is an int, unlike the Int64 size and quality fields.
      if (_FrameDistance != orig.FrameDistance)
      {
        return false;
      }

      return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool op_Inequality(ElleviaLiveStreamParameter orig)
    {
      return !op_Equality(orig);
    }

    public Int64 VideoWidth => _VideoWidth;

    public Int64 VideoHeight => _VideoHeight;

    public Int64 VideoQuality => _VideoQuality;

    public bool AudioOff
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get => _AudioOff;
    }

    public bool DisableRegulation
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get => _DisableRegulation;
    }

    public int FrameDistance => _FrameDistance;
    #endregion
  }

  /// <summary>
  /// Notification codes to use to signal change to storage manager
  /// </summary>
  /// <remarks></remarks>
  public class ElleviaLiveStreamNotification
  {
    #region  "Private Attributes"
    private Int64 _StructSize;
    private ElleviaLiveStreamNotificationKind _Notification;
    #endregion

    #region  "Construction and destruction"
    /// <summary>
    /// Constructor for the structure to notify the storage manager
    /// </summary>
    /// <param name="StructSizeInit">
    /// The size of the structure is in bytes
    /// </param>
    /// <param name="NotificationInit">
    /// The flag what will be signaled to the store
    /// </param>
    /// <remarks></remarks>
    public ElleviaLiveStreamNotification(Int64 StructSizeInit, ElleviaLiveStreamNotificationKind NotificationInit)
    {
      _StructSize = StructSizeInit;
      _Notification = NotificationInit;
    }

    /// <summary>
    /// Constructor for the structure to notify the storage manager
    /// This is the empty constructor
    /// </summary>
    /// <remarks></remarks>
    public ElleviaLiveStreamNotification()
    {
      // The default size is 8 bytes, whereas the two-argument constructor takes whatever size the
      // caller passes.
      _StructSize = 8;
      _Notification = ElleviaLiveStreamNotificationKind.lsnNoChanges;
    }
    #endregion

    #region  "Public Methods"
    [return: MarshalAs(UnmanagedType.U1)]
    public bool op_Equality(ElleviaLiveStreamNotification orig)
    {
      // StructSize takes part in equality, so two notifications of the same kind but different
      // sizes are not equal.
      if (_StructSize != orig.StructSize)
      {
        return false;
      }

      if (_Notification != orig.Notification)
      {
        return false;
      }

      return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool op_Inequality(ElleviaLiveStreamNotification orig)
    {
      return !op_Equality(orig);
    }

    public Int64 StructSize => _StructSize;

    public ElleviaLiveStreamNotificationKind Notification => _Notification;
    #endregion
  }

  /// <summary>
  /// Transfers data for live streaming to the storage manager
  /// </summary>
  /// <remarks></remarks>
  public class ElleviaLiveStreamData
  {
    #region  "Private Attributes"
    private Int64 _StructSize;
    private ElleviaMediaTaskMode _TaskMode;
    private Int64 _MediaChannelID;
    private Int64 _BlockCounter;
    private ElleviaLiveStreamNotification _Notification;
    private ElleviaMediaDesc _MediaDesc;
    #endregion

    #region  "Construction and destruction"
    /// <summary>
    /// Constructor for the structure to notify the storage manager
    /// </summary>
    /// <param name="StructSizeInit">
    /// The size of the structure is in bytes; the probe structures must have the same version
    /// </param>
    /// <param name="TaskModeInit">
    /// Specifies the mode of sending (e.g. LiveMode)
    /// </param>
    /// <param name="MediaChannelIDInit">
    /// For what channel this information is intended to be sent
    /// </param>
    /// <param name="BlockCounterInit">
    /// The current value of the transmitting block counter
    /// </param>
    /// <param name="NotificationInit">
    /// Indicates actions the receiver has to do (depends on mode)
    /// </param>
    /// <param name="MediaDescInit">
    /// Describes the content details of the transferred data buffer
    /// </param>
    /// <remarks></remarks>
    public ElleviaLiveStreamData(Int64 StructSizeInit, ElleviaMediaTaskMode TaskModeInit, Int64 MediaChannelIDInit, Int64 BlockCounterInit, ElleviaLiveStreamNotification NotificationInit, ElleviaMediaDesc MediaDescInit)
    {
      _StructSize = StructSizeInit;
      _TaskMode = TaskModeInit;
      _MediaChannelID = MediaChannelIDInit;
      _BlockCounter = BlockCounterInit;
      _Notification = NotificationInit;
      _MediaDesc = MediaDescInit;
    }

    /// <summary>
    /// Constructor for the empty LiveStreamData object
    /// </summary>
    /// <remarks></remarks>
    public ElleviaLiveStreamData()
    {
      // Only the two reference fields are created here; the size, task mode, channel ID and
      // counter stay at their zero defaults.
      _MediaDesc = new ElleviaMediaDesc();
      _Notification = new ElleviaLiveStreamNotification();
    }
    #endregion

    #region  "Public Methods"
    [return: MarshalAs(UnmanagedType.U1)]
    public bool op_Equality(ElleviaLiveStreamData orig)
    {
      if (_StructSize != orig.StructSize)
      {
        return false;
      }

      if (_TaskMode != orig.TaskMode)
      {
        return false;
      }

      if (_MediaChannelID != orig.MediaChannelID)
      {
        return false;
      }

      if (_BlockCounter != orig.BlockCounter)
      {
        return false;
      }

      // Uses the class's == operator, which here compares references, because op_Equality is a
      // plain method rather than an operator overload; two equal but separate notifications
      // differ.
      if (_Notification != orig.Notification)
      {
        return false;
      }

      // The casts to object force a reference comparison, so only the very same ElleviaMediaDesc
      // instance counts as equal.
      if ((object)_MediaDesc != (object)orig.MediaDesc)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// The ref parameter makes this method's signature differ from the op_Inequality methods of the
    /// other classes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool op_Inequality(ref ElleviaLiveStreamData orig)
    {
      return !op_Equality(orig);
    }

    public Int64 StructSize => _StructSize;

    public ElleviaMediaTaskMode TaskMode => _TaskMode;

    public Int64 MediaChannelID => _MediaChannelID;

    public Int64 BlockCounter => _BlockCounter;

    public ElleviaLiveStreamNotification Notification => _Notification;

    public ElleviaMediaDesc MediaDesc => _MediaDesc;
    #endregion
  }
}
