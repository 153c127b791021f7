/*
 * Wraps the values of a set of GCore action objects in classes derived from EventArgs, one class
 * per action type. Every class follows the same pattern. A public constructor takes the matching
 * action instance and copies each of its properties, one at a time, into private backing fields.
 * Those fields are exposed through plain get/set properties that neither validate nor convert
 * anything. Because the copy is made once, at construction, later reassignment of the action's
 * properties is not seen by the args, and handler writes to the args never reach the action.
 */
using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.Actions.AudioActions;
using ALVEZO.Ellevia.Wrapper.Actions.CameraControlActions;
using ALVEZO.Ellevia.Wrapper.Actions.CashManagementActions;
using ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions;
using ALVEZO.Ellevia.Wrapper.Actions.RemoteExportActions;
using ALVEZO.Ellevia.Wrapper.Actions.TorvoZoActions;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;
using ALVEZO.Ellevia.Wrapper.Actions.ViewerNotificationActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  /// <summary>
  /// Implementation of GCore_Action_SafebagPassingOfRiskData EventArgs.
  /// </summary>
  public class GCore_Action_SafebagPassingOfRiskDataEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SafebagPassingOfRiskDataEventArgs(GCore_Action_SafebagPassingOfRiskData initAction)
    {
      // Each value is read from initAction and written through this object's own setter. If
      // initAction is null, the first read throws NullReferenceException and no field is set. The
      // setters have no side effects, so the order of the ten assignments carries no meaning.
      this.aWorkingPlace = initAction.aWorkingPlace;
      this.aStartTime = initAction.aStartTime;
      this.aSafebagNo = initAction.aSafebagNo;
      this.aSafebagInfo = initAction.aSafebagInfo;
      this.aStepID = initAction.aStepID;
      this.aUserID1 = initAction.aUserID1;
      this.aUserID2 = initAction.aUserID2;
      this.aTourNumber = initAction.aTourNumber;
      this.aTargetWorkingPlace = initAction.aTargetWorkingPlace;
      this.aPassingOfRiskType = initAction.aPassingOfRiskType;
    }

    /// <summary>
    /// Private, so code outside the class can only create an instance through the copy constructor.
    /// The fields therefore start from an action's values rather than from defaults such as 0 and
    /// null.
    /// </summary>
    private GCore_Action_SafebagPassingOfRiskDataEventArgs()
    {
    }
    /// <summary>
    /// The property stores and returns this value unchanged, so any Int32, including 0 or a
    /// negative number, passes through as the action held it.
    /// </summary>
    private Int32 mvWorkingPlace;
    public Int32 aWorkingPlace
    {
      get
      {
        return mvWorkingPlace;
      }
      set
      {
        mvWorkingPlace = value;
      }
    }

    /// <summary>
    /// DateTimeOffset is a value type, so the start time is copied whole, offset included. For
    /// example, 08:15 +01:00 stays 08:15 +01:00 and is not shifted to UTC.
    /// </summary>
    private DateTimeOffset mvStartTime;
    public DateTimeOffset aStartTime
    {
      get
      {
        return mvStartTime;
      }
      set
      {
        mvStartTime = value;
      }
    }

    private String mvSafebagNo;
    public String aSafebagNo
    {
      get
      {
        return mvSafebagNo;
      }
      set
      {
        mvSafebagNo = value;
      }
    }

    private String mvSafebagInfo;
    public String aSafebagInfo
    {
      get
      {
        return mvSafebagInfo;
      }
      set
      {
        mvSafebagInfo = value;
      }
    }

    private ElleviaSafebagStep mvStepID;
    public ElleviaSafebagStep aStepID
    {
      get
      {
        return mvStepID;
      }
      set
      {
        mvStepID = value;
      }
    }

    /// <summary>
    /// aUserID1 and aUserID2 are kept side by side. Nothing here compares them, so two equal IDs,
    /// or a 0 in either one, are kept exactly as given.
    /// </summary>
    private Int32 mvUserID1;
    public Int32 aUserID1
    {
      get
      {
        return mvUserID1;
      }
      set
      {
        mvUserID1 = value;
      }
    }

    private Int32 mvUserID2;
    public Int32 aUserID2
    {
      get
      {
        return mvUserID2;
      }
      set
      {
        mvUserID2 = value;
      }
    }

    /// <summary>
    /// Nullable. An action with no tour number yields null here, not 0, so handlers must test
    /// HasValue before reading Value.
    /// </summary>
    private Int32? mvTourNumber;
    public Int32? aTourNumber
    {
      get
      {
        return mvTourNumber;
      }
      set
      {
        mvTourNumber = value;
      }
    }

    /// <summary>
    /// The args hold the same string reference as the action. Strings cannot change, so reassigning
    /// the action's property afterwards leaves this value as it was.
    /// </summary>
    private String mvTargetWorkingPlace;
    public String aTargetWorkingPlace
    {
      get
      {
        return mvTargetWorkingPlace;
      }
      set
      {
        mvTargetWorkingPlace = value;
      }
    }

    /// <summary>
    /// Copied as free text, with no check against a fixed set of values. Null or empty strings pass
    /// through.
    /// </summary>
    private String mvPassingOfRiskType;
    public String aPassingOfRiskType
    {
      get
      {
        return mvPassingOfRiskType;
      }
      set
      {
        mvPassingOfRiskType = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SafebagPassingOfRiskStart EventArgs.
  /// </summary>
  public class GCore_Action_SafebagPassingOfRiskStartEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SafebagPassingOfRiskStartEventArgs(GCore_Action_SafebagPassingOfRiskStart initAction)
    {
      // Same ten properties, in the same order, as the Data variant above. They are read once from
      // initAction, and a null argument throws on this first read.
      this.aWorkingPlace = initAction.aWorkingPlace;
      this.aStartTime = initAction.aStartTime;
      this.aSafebagNo = initAction.aSafebagNo;
      this.aSafebagInfo = initAction.aSafebagInfo;
      this.aStepID = initAction.aStepID;
      this.aUserID1 = initAction.aUserID1;
      this.aUserID2 = initAction.aUserID2;
      this.aTourNumber = initAction.aTourNumber;
      this.aTargetWorkingPlace = initAction.aTargetWorkingPlace;
      this.aPassingOfRiskType = initAction.aPassingOfRiskType;
    }

    /// <summary>
    /// Private, for the same reason as in the other classes here: from outside the class, an
    /// instance can only be built by copying an action.
    /// </summary>
    private GCore_Action_SafebagPassingOfRiskStartEventArgs()
    {
    }
    private Int32 mvWorkingPlace;
    public Int32 aWorkingPlace
    {
      get
      {
        return mvWorkingPlace;
      }
      set
      {
        mvWorkingPlace = value;
      }
    }

    /// <summary>
    /// Offset is kept as given. A time of 23:30 -05:00 is not normalised to 04:30 +00:00.
    /// </summary>
    private DateTimeOffset mvStartTime;
    public DateTimeOffset aStartTime
    {
      get
      {
        return mvStartTime;
      }
      set
      {
        mvStartTime = value;
      }
    }

    private String mvSafebagNo;
    public String aSafebagNo
    {
      get
      {
        return mvSafebagNo;
      }
      set
      {
        mvSafebagNo = value;
      }
    }

    private String mvSafebagInfo;
    public String aSafebagInfo
    {
      get
      {
        return mvSafebagInfo;
      }
      set
      {
        mvSafebagInfo = value;
      }
    }

    private ElleviaSafebagStep mvStepID;
    public ElleviaSafebagStep aStepID
    {
      get
      {
        return mvStepID;
      }
      set
      {
        mvStepID = value;
      }
    }

    private Int32 mvUserID1;
    public Int32 aUserID1
    {
      get
      {
        return mvUserID1;
      }
      set
      {
        mvUserID1 = value;
      }
    }

    private Int32 mvUserID2;
    public Int32 aUserID2
    {
      get
      {
        return mvUserID2;
      }
      set
      {
        mvUserID2 = value;
      }
    }

    /// <summary>
    /// Stays null when the action carries no tour number. A value of 0 is a real number, not
    /// "missing".
    /// </summary>
    private Int32? mvTourNumber;
    public Int32? aTourNumber
    {
      get
      {
        return mvTourNumber;
      }
      set
      {
        mvTourNumber = value;
      }
    }

    private String mvTargetWorkingPlace;
    public String aTargetWorkingPlace
    {
      get
      {
        return mvTargetWorkingPlace;
      }
      set
      {
        mvTargetWorkingPlace = value;
      }
    }

    private String mvPassingOfRiskType;
    public String aPassingOfRiskType
    {
      get
      {
        return mvPassingOfRiskType;
      }
      set
      {
        mvPassingOfRiskType = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SafebagPassingOfRiskStop EventArgs.
  /// </summary>
  public class GCore_Action_SafebagPassingOfRiskStopEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SafebagPassingOfRiskStopEventArgs(GCore_Action_SafebagPassingOfRiskStop initAction)
    {
      // Copies eleven values. Of the three safebag classes here, only this one adds aStopTime next
      // to aStartTime.
      this.aWorkingPlace = initAction.aWorkingPlace;
      this.aStartTime = initAction.aStartTime;
      // There is no check that aStopTime comes after aStartTime. A start of 10:00 and a stop of
      // 09:00 are copied unchanged, so any ordering rule has to be enforced by whoever consumes
      // these args.
      this.aStopTime = initAction.aStopTime;
      this.aSafebagNo = initAction.aSafebagNo;
      this.aSafebagInfo = initAction.aSafebagInfo;
      this.aStepID = initAction.aStepID;
      this.aUserID1 = initAction.aUserID1;
      this.aUserID2 = initAction.aUserID2;
      this.aTourNumber = initAction.aTourNumber;
      this.aTargetWorkingPlace = initAction.aTargetWorkingPlace;
      this.aPassingOfRiskType = initAction.aPassingOfRiskType;
    }

    private GCore_Action_SafebagPassingOfRiskStopEventArgs()
    {
    }
    private Int32 mvWorkingPlace;
    public Int32 aWorkingPlace
    {
      get
      {
        return mvWorkingPlace;
      }
      set
      {
        mvWorkingPlace = value;
      }
    }

    private DateTimeOffset mvStartTime;
    public DateTimeOffset aStartTime
    {
      get
      {
        return mvStartTime;
      }
      set
      {
        mvStartTime = value;
      }
    }

    /// <summary>
    /// Held independently of mvStartTime. Setting one through its property never adjusts the other.
    /// </summary>
    private DateTimeOffset mvStopTime;
    public DateTimeOffset aStopTime
    {
      get
      {
        return mvStopTime;
      }
      set
      {
        mvStopTime = value;
      }
    }

    private String mvSafebagNo;
    public String aSafebagNo
    {
      get
      {
        return mvSafebagNo;
      }
      set
      {
        mvSafebagNo = value;
      }
    }

    private String mvSafebagInfo;
    public String aSafebagInfo
    {
      get
      {
        return mvSafebagInfo;
      }
      set
      {
        mvSafebagInfo = value;
      }
    }

    private ElleviaSafebagStep mvStepID;
    public ElleviaSafebagStep aStepID
    {
      get
      {
        return mvStepID;
      }
      set
      {
        mvStepID = value;
      }
    }

    private Int32 mvUserID1;
    public Int32 aUserID1
    {
      get
      {
        return mvUserID1;
      }
      set
      {
        mvUserID1 = value;
      }
    }

    private Int32 mvUserID2;
    public Int32 aUserID2
    {
      get
      {
        return mvUserID2;
      }
      set
      {
        mvUserID2 = value;
      }
    }

    /// <summary>
    /// Nullable like the tour numbers in the Data and Start variants, so null means the action had
    /// no tour number.
    /// </summary>
    private Int32? mvTourNumber;
    public Int32? aTourNumber
    {
      get
      {
        return mvTourNumber;
      }
      set
      {
        mvTourNumber = value;
      }
    }

    private String mvTargetWorkingPlace;
    public String aTargetWorkingPlace
    {
      get
      {
        return mvTargetWorkingPlace;
      }
      set
      {
        mvTargetWorkingPlace = value;
      }
    }

    private String mvPassingOfRiskType;
    public String aPassingOfRiskType
    {
      get
      {
        return mvPassingOfRiskType;
      }
      set
      {
        mvPassingOfRiskType = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SceneStoreModification EventArgs.
  /// </summary>
  public class GCore_Action_SceneStoreModificationEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SceneStoreModificationEventArgs(GCore_Action_SceneStoreModification initAction)
    {
      // Copies nine values from the action. aClientType is nullable and keeps null when the action
      // has none.
      this.aViewer = initAction.aViewer;
      this.aSceneStoreID = initAction.aSceneStoreID;
      this.aSceneStoreName = initAction.aSceneStoreName;
      this.aTimeStamp = initAction.aTimeStamp;
      this.aModificationType = initAction.aModificationType;
      this.aUser = initAction.aUser;
      this.aClientHost = initAction.aClientHost;
      this.aClientType = initAction.aClientType;
      this.aClientAccount = initAction.aClientAccount;
    }

    /// <summary>
    /// Private parameterless constructor. The public constructor above is the only route in from
    /// outside the class.
    /// </summary>
    private GCore_Action_SceneStoreModificationEventArgs()
    {
    }
    private ElleviaMediaChannelID mvViewer;
    public ElleviaMediaChannelID aViewer
    {
      get
      {
        return mvViewer;
      }
      set
      {
        mvViewer = value;
      }
    }

    /// <summary>
    /// Guid is a value type, so the args get their own copy of the ID. Guid.Empty is copied like
    /// any other value.
    /// </summary>
    private Guid mvSceneStoreID;
    public Guid aSceneStoreID
    {
      get
      {
        return mvSceneStoreID;
      }
      set
      {
        mvSceneStoreID = value;
      }
    }

    private String mvSceneStoreName;
    public String aSceneStoreName
    {
      get
      {
        return mvSceneStoreName;
      }
      set
      {
        mvSceneStoreName = value;
      }
    }

    /// <summary>
    /// Copied with its offset. Comparing it with timestamps from other args must go through
    /// DateTimeOffset comparison, which accounts for offsets, not through the clock-time fields.
    /// </summary>
    private DateTimeOffset mvTimeStamp;
    public DateTimeOffset aTimeStamp
    {
      get
      {
        return mvTimeStamp;
      }
      set
      {
        mvTimeStamp = value;
      }
    }

    private ElleviaPlcSceneStoreModificationType mvModificationType;
    public ElleviaPlcSceneStoreModificationType aModificationType
    {
      get
      {
        return mvModificationType;
      }
      set
      {
        mvModificationType = value;
      }
    }

    private String mvUser;
    public String aUser
    {
      get
      {
        return mvUser;
      }
      set
      {
        mvUser = value;
      }
    }

    private String mvClientHost;
    public String aClientHost
    {
      get
      {
        return mvClientHost;
      }
      set
      {
        mvClientHost = value;
      }
    }

    /// <summary>
    /// Nullable. Handlers must check HasValue, because an action without a client type leaves this
    /// null.
    /// </summary>
    private ElleviaPlcClientType? mvClientType;
    public ElleviaPlcClientType? aClientType
    {
      get
      {
        return mvClientType;
      }
      set
      {
        mvClientType = value;
      }
    }

    /// <summary>
    /// Copied as is, with no trimming or case change. " admin" and "admin" stay different strings.
    /// </summary>
    private String mvClientAccount;
    public String aClientAccount
    {
      get
      {
        return mvClientAccount;
      }
      set
      {
        mvClientAccount = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SensorAlarmFinished EventArgs.
  /// </summary>
  public class GCore_Action_SensorAlarmFinishedEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SensorAlarmFinishedEventArgs(GCore_Action_SensorAlarmFinished initAction)
    {
      // Copies the channel and the sensor kind, which are the only two values this action carries
      // in the shown code.
      this.aChannel = initAction.aChannel;
      this.aSensorType = initAction.aSensorType;
    }

    /// <summary>
    /// Private, so from outside the class these args always start from an action's values.
    /// </summary>
    private GCore_Action_SensorAlarmFinishedEventArgs()
    {
    }
    private ElleviaMediaChannelID mvChannel;
    public ElleviaMediaChannelID aChannel
    {
      get
      {
        return mvChannel;
      }
      set
      {
        mvChannel = value;
      }
    }

    private ElleviaVideoSensorKind mvSensorType;
    public ElleviaVideoSensorKind aSensorType
    {
      get
      {
        return mvSensorType;
      }
      set
      {
        mvSensorType = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SensorAudioAlarm EventArgs.
  /// </summary>
  public class GCore_Action_SensorAudioAlarmEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SensorAudioAlarmEventArgs(GCore_Action_SensorAudioAlarm initAction)
    {
      // Only the channel is copied. No sensor kind is stored for this action type, unlike the
      // alarm-finished classes.
      this.aChannel = initAction.aChannel;
    }

    /// <summary>
    /// Private constructor. Outside code must supply an action.
    /// </summary>
    private GCore_Action_SensorAudioAlarmEventArgs()
    {
    }
    private ElleviaMediaChannelID mvChannel;
    public ElleviaMediaChannelID aChannel
    {
      get
      {
        return mvChannel;
      }
      set
      {
        mvChannel = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SensorInhibitAlarmFinished EventArgs.
  /// </summary>
  public class GCore_Action_SensorInhibitAlarmFinishedEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SensorInhibitAlarmFinishedEventArgs(GCore_Action_SensorInhibitAlarmFinished initAction)
    {
      // Same two fields as SensorAlarmFinished, copied in the same way.
      this.aChannel = initAction.aChannel;
      this.aSensorType = initAction.aSensorType;
    }

    /// <summary>
    /// Keeps construction from outside the class tied to an action instance.
    /// </summary>
    private GCore_Action_SensorInhibitAlarmFinishedEventArgs()
    {
    }
    private ElleviaMediaChannelID mvChannel;
    public ElleviaMediaChannelID aChannel
    {
      get
      {
        return mvChannel;
      }
      set
      {
        mvChannel = value;
      }
    }

    private ElleviaVideoSensorKind mvSensorType;
    public ElleviaVideoSensorKind aSensorType
    {
      get
      {
        return mvSensorType;
      }
      set
      {
        mvSensorType = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SensorInhibitVideoAlarmEx EventArgs.
  /// </summary>
  public class GCore_Action_SensorInhibitVideoAlarmExEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SensorInhibitVideoAlarmExEventArgs(GCore_Action_SensorInhibitVideoAlarmEx initAction)
    {
      // Copies eight values. Five of them (aADArea, aADCell, aVMDGroup, aVMDZone, aVMDCycle) are
      // nullable, and each keeps null when the action leaves it unset.
      this.aChannel = initAction.aChannel;
      this.aSensorType = initAction.aSensorType;
      this.aADArea = initAction.aADArea;
      this.aADCell = initAction.aADCell;
      this.aVMDGroup = initAction.aVMDGroup;
      this.aVMDZone = initAction.aVMDZone;
      this.aVMDCycle = initAction.aVMDCycle;
      this.aAlarmArea = initAction.aAlarmArea;
    }

    /// <summary>
    /// Private, so the copy constructor is the only way in from outside.
    /// </summary>
    private GCore_Action_SensorInhibitVideoAlarmExEventArgs()
    {
    }
    private ElleviaMediaChannelID mvChannel;
    public ElleviaMediaChannelID aChannel
    {
      get
      {
        return mvChannel;
      }
      set
      {
        mvChannel = value;
      }
    }

    private ElleviaVideoSensorKind mvSensorType;
    public ElleviaVideoSensorKind aSensorType
    {
      get
      {
        return mvSensorType;
      }
      set
      {
        mvSensorType = value;
      }
    }

    /// <summary>
    /// Each optional value is copied on its own. An action with aADArea and aADCell set but all VMD
    /// fields null produces args with exactly that mix.
    /// </summary>
    private ElleviaADArea? mvADArea;
    public ElleviaADArea? aADArea
    {
      get
      {
        return mvADArea;
      }
      set
      {
        mvADArea = value;
      }
    }

    /// <summary>
    /// Nullable Int32. Null and 0 stay distinct, so "no cell" is not the same as cell 0.
    /// </summary>
    private Int32? mvADCell;
    public Int32? aADCell
    {
      get
      {
        return mvADCell;
      }
      set
      {
        mvADCell = value;
      }
    }

    private ElleviaVMDGroup? mvVMDGroup;
    public ElleviaVMDGroup? aVMDGroup
    {
      get
      {
        return mvVMDGroup;
      }
      set
      {
        mvVMDGroup = value;
      }
    }

    /// <summary>
    /// Nullable like aADCell. Handlers must not treat a missing zone as zone 0.
    /// </summary>
    private Int32? mvVMDZone;
    public Int32? aVMDZone
    {
      get
      {
        return mvVMDZone;
      }
      set
      {
        mvVMDZone = value;
      }
    }

    private ElleviaVMDCycle? mvVMDCycle;
    public ElleviaVMDCycle? aVMDCycle
    {
      get
      {
        return mvVMDCycle;
      }
      set
      {
        mvVMDCycle = value;
      }
    }

    /// <summary>
    /// Not nullable, so every instance holds some rectangle. Whatever the action holds is copied,
    /// with no check on its size or position.
    /// </summary>
    private ElleviaRect mvAlarmArea;
    public ElleviaRect aAlarmArea
    {
      get
      {
        return mvAlarmArea;
      }
      set
      {
        mvAlarmArea = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SensorVideoAlarmEx EventArgs.
  /// </summary>
  public class GCore_Action_SensorVideoAlarmExEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SensorVideoAlarmExEventArgs(GCore_Action_SensorVideoAlarmEx initAction)
    {
      // Same eight fields, and the same copy, as the inhibit variant above. Null optional fields
      // stay null.
      this.aChannel = initAction.aChannel;
      this.aSensorType = initAction.aSensorType;
      this.aADArea = initAction.aADArea;
      this.aADCell = initAction.aADCell;
      this.aVMDGroup = initAction.aVMDGroup;
      this.aVMDZone = initAction.aVMDZone;
      this.aVMDCycle = initAction.aVMDCycle;
      this.aAlarmArea = initAction.aAlarmArea;
    }

    /// <summary>
    /// Private, so outside code cannot build these args without an action.
    /// </summary>
    private GCore_Action_SensorVideoAlarmExEventArgs()
    {
    }
    private ElleviaMediaChannelID mvChannel;
    public ElleviaMediaChannelID aChannel
    {
      get
      {
        return mvChannel;
      }
      set
      {
        mvChannel = value;
      }
    }

    private ElleviaVideoSensorKind mvSensorType;
    public ElleviaVideoSensorKind aSensorType
    {
      get
      {
        return mvSensorType;
      }
      set
      {
        mvSensorType = value;
      }
    }

    /// <summary>
    /// A null here means the action carried no value for this field.
    /// </summary>
    private ElleviaADArea? mvADArea;
    public ElleviaADArea? aADArea
    {
      get
      {
        return mvADArea;
      }
      set
      {
        mvADArea = value;
      }
    }

    private Int32? mvADCell;
    public Int32? aADCell
    {
      get
      {
        return mvADCell;
      }
      set
      {
        mvADCell = value;
      }
    }

    private ElleviaVMDGroup? mvVMDGroup;
    public ElleviaVMDGroup? aVMDGroup
    {
      get
      {
        return mvVMDGroup;
      }
      set
      {
        mvVMDGroup = value;
      }
    }

    private Int32? mvVMDZone;
    public Int32? aVMDZone
    {
      get
      {
        return mvVMDZone;
      }
      set
      {
        mvVMDZone = value;
      }
    }

    private ElleviaVMDCycle? mvVMDCycle;
    public ElleviaVMDCycle? aVMDCycle
    {
      get
      {
        return mvVMDCycle;
      }
      set
      {
        mvVMDCycle = value;
      }
    }

    /// <summary>
    /// Assigned from the action's aAlarmArea without any check on its contents.
    /// </summary>
    private ElleviaRect mvAlarmArea;
    public ElleviaRect aAlarmArea
    {
      get
      {
        return mvAlarmArea;
      }
      set
      {
        mvAlarmArea = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SetCameraText EventArgs.
  /// </summary>
  public class GCore_Action_SetCameraTextEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SetCameraTextEventArgs(GCore_Action_SetCameraText initAction)
    {
      // Copies the camera and the text. The text is passed on as given, so null or empty strings
      // arrive unchanged.
      this.aCamera = initAction.aCamera;
      this.aText = initAction.aText;
    }

    /// <summary>
    /// Private constructor. Instances from outside the class come from an action.
    /// </summary>
    private GCore_Action_SetCameraTextEventArgs()
    {
    }
    private ElleviaMediaChannelID mvCamera;
    public ElleviaMediaChannelID aCamera
    {
      get
      {
        return mvCamera;
      }
      set
      {
        mvCamera = value;
      }
    }

    private String mvText;
    public String aText
    {
      get
      {
        return mvText;
      }
      set
      {
        mvText = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SetChannelParameter EventArgs.
  /// </summary>
  public class GCore_Action_SetChannelParameterEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SetChannelParameterEventArgs(GCore_Action_SetChannelParameter initAction)
    {
      // Copies four values. Three of them are plain strings that are not parsed, so a value such
      // as "10" stays the string "10" and is not converted to a number.
      this.aChannel = initAction.aChannel;
      this.aIdentifier = initAction.aIdentifier;
      this.aKey = initAction.aKey;
      this.aValue = initAction.aValue;
    }

    /// <summary>
    /// Private, so from outside the class construction always goes through an action.
    /// </summary>
    private GCore_Action_SetChannelParameterEventArgs()
    {
    }
    private ElleviaMediaChannelID mvChannel;
    public ElleviaMediaChannelID aChannel
    {
      get
      {
        return mvChannel;
      }
      set
      {
        mvChannel = value;
      }
    }

    private String mvIdentifier;
    public String aIdentifier
    {
      get
      {
        return mvIdentifier;
      }
      set
      {
        mvIdentifier = value;
      }
    }

    /// <summary>
    /// Key and value are stored as two separate strings. Nothing checks that the key is non-empty,
    /// or that it is unique across calls.
    /// </summary>
    private String mvKey;
    public String aKey
    {
      get
      {
        return mvKey;
      }
      set
      {
        mvKey = value;
      }
    }

    private String mvValue;
    public String aValue
    {
      get
      {
        return mvValue;
      }
      set
      {
        mvValue = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SetClientVCA EventArgs.
  /// </summary>
  public class GCore_Action_SetClientVCAEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SetClientVCAEventArgs(GCore_Action_SetClientVCA initAction)
    {
      // Copies the channel, the client VCA type and the enabled flag.
      this.aChannel = initAction.aChannel;
      this.aClientVCAType = initAction.aClientVCAType;
      this.aEnabled = initAction.aEnabled;
    }

    /// <summary>
    /// Private constructor, so outside code must pass an action.
    /// </summary>
    private GCore_Action_SetClientVCAEventArgs()
    {
    }
    private ElleviaMediaChannelID mvChannel;
    public ElleviaMediaChannelID aChannel
    {
      get
      {
        return mvChannel;
      }
      set
      {
        mvChannel = value;
      }
    }

    private ElleviaGTectClientVCAType mvClientVCAType;
    public ElleviaGTectClientVCAType aClientVCAType
    {
      get
      {
        return mvClientVCAType;
      }
      set
      {
        mvClientVCAType = value;
      }
    }

    /// <summary>
    /// Boolean copied directly. false arrives as false and is not treated as "unset".
    /// </summary>
    private Boolean mvEnabled;
    public Boolean aEnabled
    {
      get
      {
        return mvEnabled;
      }
      set
      {
        mvEnabled = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SetClock EventArgs.
  /// </summary>
  public class GCore_Action_SetClockEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SetClockEventArgs(GCore_Action_SetClock initAction)
    {
      // Copies the one date value this action carries.
      this.aDate = initAction.aDate;
    }

    /// <summary>
    /// Private, so outside code cannot create these args without an action.
    /// </summary>
    private GCore_Action_SetClockEventArgs()
    {
    }
    /// <summary>
    /// DateTimeOffset keeps its offset. A value of 12:00 +02:00 is not changed to local or UTC time
    /// here.
    /// </summary>
    private DateTimeOffset mvDate;
    public DateTimeOffset aDate
    {
      get
      {
        return mvDate;
      }
      set
      {
        mvDate = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SetDigitalOutput EventArgs.
  /// </summary>
  public class GCore_Action_SetDigitalOutputEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SetDigitalOutputEventArgs(GCore_Action_SetDigitalOutput initAction)
    {
      // Copies the contact and its target state.
      this.aContact = initAction.aContact;
      this.aState = initAction.aState;
    }

    /// <summary>
    /// Private constructor. From outside the class, an action is required.
    /// </summary>
    private GCore_Action_SetDigitalOutputEventArgs()
    {
    }
    private ElleviaMediaChannelID mvContact;
    public ElleviaMediaChannelID aContact
    {
      get
      {
        return mvContact;
      }
      set
      {
        mvContact = value;
      }
    }

    /// <summary>
    /// This is the same state type that GCore_Action_SetLEDEventArgs uses, copied without
    /// conversion.
    /// </summary>
    private ElleviaDigitalOutputState mvState;
    public ElleviaDigitalOutputState aState
    {
      get
      {
        return mvState;
      }
      set
      {
        mvState = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SetExportMarker EventArgs.
  /// </summary>
  public class GCore_Action_SetExportMarkerEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SetExportMarkerEventArgs(GCore_Action_SetExportMarker initAction)
    {
      // Copies the viewer and the export marker.
      this.aViewer = initAction.aViewer;
      this.aMarker = initAction.aMarker;
    }

    /// <summary>
    /// Private, so instances from outside the class start from an action's values.
    /// </summary>
    private GCore_Action_SetExportMarkerEventArgs()
    {
    }
    private ElleviaMediaChannelID mvViewer;
    public ElleviaMediaChannelID aViewer
    {
      get
      {
        return mvViewer;
      }
      set
      {
        mvViewer = value;
      }
    }

    /// <summary>
    /// Assigned from the action's marker as is.
    /// </summary>
    private ElleviaPlcExportMarker mvMarker;
    public ElleviaPlcExportMarker aMarker
    {
      get
      {
        return mvMarker;
      }
      set
      {
        mvMarker = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SetLED EventArgs.
  /// </summary>
  public class GCore_Action_SetLEDEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SetLEDEventArgs(GCore_Action_SetLED initAction)
    {
      // Copies the LED and its state.
      this.aLED = initAction.aLED;
      this.aState = initAction.aState;
    }

    /// <summary>
    /// Private, so outside code must go through the copy constructor.
    /// </summary>
    private GCore_Action_SetLEDEventArgs()
    {
    }
    private ElleviaSystemLED mvLED;
    public ElleviaSystemLED aLED
    {
      get
      {
        return mvLED;
      }
      set
      {
        mvLED = value;
      }
    }

    private ElleviaDigitalOutputState mvState;
    public ElleviaDigitalOutputState aState
    {
      get
      {
        return mvState;
      }
      set
      {
        mvState = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SetLEDBlink EventArgs.
  /// </summary>
  public class GCore_Action_SetLEDBlinkEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SetLEDBlinkEventArgs(GCore_Action_SetLEDBlink initAction)
    {
      // Copies the LED and two Int32 millisecond durations, one for on and one for off.
      this.aLED = initAction.aLED;
      this.aLedTimeOnMs = initAction.aLedTimeOnMs;
      this.aLedTimeOffMs = initAction.aLedTimeOffMs;
    }

    /// <summary>
    /// Private constructor. From outside the class, construction always starts from an action.
    /// </summary>
    private GCore_Action_SetLEDBlinkEventArgs()
    {
    }
    private ElleviaSystemLED mvLED;
    public ElleviaSystemLED aLED
    {
      get
      {
        return mvLED;
      }
      set
      {
        mvLED = value;
      }
    }

    /// <summary>
    /// No range check. For example, 250 on and 750 off are copied as 250 and 750, and 0 or a
    /// negative value is copied just as faithfully.
    /// </summary>
    private Int32 mvLedTimeOnMs;
    public Int32 aLedTimeOnMs
    {
      get
      {
        return mvLedTimeOnMs;
      }
      set
      {
        mvLedTimeOnMs = value;
      }
    }

    private Int32 mvLedTimeOffMs;
    public Int32 aLedTimeOffMs
    {
      get
      {
        return mvLedTimeOffMs;
      }
      set
      {
        mvLedTimeOffMs = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SetSystemTime EventArgs.
  /// </summary>
  public class GCore_Action_SetSystemTimeEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SetSystemTimeEventArgs(GCore_Action_SetSystemTime initAction)
    {
      // Copies the single timestamp this action carries.
      this.aTimeStamp = initAction.aTimeStamp;
    }

    /// <summary>
    /// Private, so outside code needs an action to build these args.
    /// </summary>
    private GCore_Action_SetSystemTimeEventArgs()
    {
    }
    /// <summary>
    /// Kept with its offset, as with every other DateTimeOffset here.
    /// </summary>
    private DateTimeOffset mvTimeStamp;
    public DateTimeOffset aTimeStamp
    {
      get
      {
        return mvTimeStamp;
      }
      set
      {
        mvTimeStamp = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SetTestPictureMode EventArgs.
  /// </summary>
  public class GCore_Action_SetTestPictureModeEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SetTestPictureModeEventArgs(GCore_Action_SetTestPictureMode initAction)
    {
      // Copies the channel and the Boolean mode.
      this.aChannel = initAction.aChannel;
      this.aMode = initAction.aMode;
    }

    /// <summary>
    /// Private constructor. Outside the class, only the copy constructor is available.
    /// </summary>
    private GCore_Action_SetTestPictureModeEventArgs()
    {
    }
    private ElleviaMediaChannelID mvChannel;
    public ElleviaMediaChannelID aChannel
    {
      get
      {
        return mvChannel;
      }
      set
      {
        mvChannel = value;
      }
    }

    private Boolean mvMode;
    public Boolean aMode
    {
      get
      {
        return mvMode;
      }
      set
      {
        mvMode = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SetupChanged EventArgs.
  /// </summary>
  public class GCore_Action_SetupChangedEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SetupChangedEventArgs(GCore_Action_SetupChanged initAction)
    {
      // Copies ten values: user and host strings, a date, resource kind and ID, change kind,
      // details, and the three client fields. Only aClientType is nullable.
      this.aUser = initAction.aUser;
      this.aHost = initAction.aHost;
      this.aDate = initAction.aDate;
      this.aResourceKind = initAction.aResourceKind;
      this.aResourceID = initAction.aResourceID;
      this.aChangeKind = initAction.aChangeKind;
      this.aDetails = initAction.aDetails;
      this.aClientHost = initAction.aClientHost;
      this.aClientType = initAction.aClientType;
      this.aClientAccount = initAction.aClientAccount;
    }

    /// <summary>
    /// Private, so from outside the class construction always goes through an action.
    /// </summary>
    private GCore_Action_SetupChangedEventArgs()
    {
    }
    private String mvUser;
    public String aUser
    {
      get
      {
        return mvUser;
      }
      set
      {
        mvUser = value;
      }
    }

    private String mvHost;
    public String aHost
    {
      get
      {
        return mvHost;
      }
      set
      {
        mvHost = value;
      }
    }

    private DateTimeOffset mvDate;
    public DateTimeOffset aDate
    {
      get
      {
        return mvDate;
      }
      set
      {
        mvDate = value;
      }
    }

    private ElleviaPlcResourceKind mvResourceKind;
    public ElleviaPlcResourceKind aResourceKind
    {
      get
      {
        return mvResourceKind;
      }
      set
      {
        mvResourceKind = value;
      }
    }

    /// <summary>
    /// aResourceID is typed ElleviaEventTypeID, a different type from aResourceKind. Both are
    /// copied exactly as the action holds them.
    /// </summary>
    private ElleviaEventTypeID mvResourceID;
    public ElleviaEventTypeID aResourceID
    {
      get
      {
        return mvResourceID;
      }
      set
      {
        mvResourceID = value;
      }
    }

    private ElleviaPlcResourceChangeKind mvChangeKind;
    public ElleviaPlcResourceChangeKind aChangeKind
    {
      get
      {
        return mvChangeKind;
      }
      set
      {
        mvChangeKind = value;
      }
    }

    /// <summary>
    /// Free-form details string. Null and empty are passed on unchanged.
    /// </summary>
    private String mvDetails;
    public String aDetails
    {
      get
      {
        return mvDetails;
      }
      set
      {
        mvDetails = value;
      }
    }

    private String mvClientHost;
    public String aClientHost
    {
      get
      {
        return mvClientHost;
      }
      set
      {
        mvClientHost = value;
      }
    }

    /// <summary>
    /// Nullable, so null means the action carried no client type.
    /// </summary>
    private ElleviaPlcClientType? mvClientType;
    public ElleviaPlcClientType? aClientType
    {
      get
      {
        return mvClientType;
      }
      set
      {
        mvClientType = value;
      }
    }

    private String mvClientAccount;
    public String aClientAccount
    {
      get
      {
        return mvClientAccount;
      }
      set
      {
        mvClientAccount = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SetupUploadProgress EventArgs.
  /// </summary>
  public class GCore_Action_SetupUploadProgressEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SetupUploadProgressEventArgs(GCore_Action_SetupUploadProgress initAction)
    {
      // Copies two user strings, a host, an Int32 progress and a date.
      this.aUser1 = initAction.aUser1;
      this.aUser2 = initAction.aUser2;
      this.aHost = initAction.aHost;
      this.aProgress = initAction.aProgress;
      this.aDate = initAction.aDate;
    }

    /// <summary>
    /// Private constructor. An action is needed to build these args from outside the class.
    /// </summary>
    private GCore_Action_SetupUploadProgressEventArgs()
    {
    }
    private String mvUser1;
    public String aUser1
    {
      get
      {
        return mvUser1;
      }
      set
      {
        mvUser1 = value;
      }
    }

    private String mvUser2;
    public String aUser2
    {
      get
      {
        return mvUser2;
      }
      set
      {
        mvUser2 = value;
      }
    }

    private String mvHost;
    public String aHost
    {
      get
      {
        return mvHost;
      }
      set
      {
        mvHost = value;
      }
    }

    /// <summary>
    /// Stored without clamping. A progress of 150 or -1 is kept exactly as the action holds it.
    /// </summary>
    private Int32 mvProgress;
    public Int32 aProgress
    {
      get
      {
        return mvProgress;
      }
      set
      {
        mvProgress = value;
      }
    }

    private DateTimeOffset mvDate;
    public DateTimeOffset aDate
    {
      get
      {
        return mvDate;
      }
      set
      {
        mvDate = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_SetWatchdog EventArgs.
  /// </summary>
  public class GCore_Action_SetWatchdogEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_SetWatchdogEventArgs(GCore_Action_SetWatchdog initAction)
    {
      // Copies the single Int32 timeout.
      this.aTimeout = initAction.aTimeout;
    }

    /// <summary>
    /// Private, so outside code must pass an action.
    /// </summary>
    private GCore_Action_SetWatchdogEventArgs()
    {
    }
    /// <summary>
    /// No range check. A timeout of 0 or a negative value is copied unchanged.
    /// </summary>
    private Int32 mvTimeout;
    public Int32 aTimeout
    {
      get
      {
        return mvTimeout;
      }
      set
      {
        mvTimeout = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_TorvozoControl EventArgs.
  /// </summary>
  public class GCore_Action_TorvozoControlEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_TorvozoControlEventArgs(GCore_Action_TorvozoControl initAction)
    {
      // Copies the interface name and the control data.
      this.aInterfaceName = initAction.aInterfaceName;
      this.aData = initAction.aData;
    }

    /// <summary>
    /// Private, so from outside the class construction always starts from an action.
    /// </summary>
    private GCore_Action_TorvozoControlEventArgs()
    {
    }
    private String mvInterfaceName;
    public String aInterfaceName
    {
      get
      {
        return mvInterfaceName;
      }
      set
      {
        mvInterfaceName = value;
      }
    }

    /// <summary>
    /// Assigned from the action's getter. If this type is a reference type, the args and the action
    /// point to the same object, so changes made to its contents through either one are seen by
    /// both.
    /// </summary>
    private ElleviaPlcTorvozoControl mvData;
    public ElleviaPlcTorvozoControl aData
    {
      get
      {
        return mvData;
      }
      set
      {
        mvData = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_TorvozoDeviceEvent EventArgs.
  /// </summary>
  public class GCore_Action_TorvozoDeviceEventEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_TorvozoDeviceEventEventArgs(GCore_Action_TorvozoDeviceEvent initAction)
    {
      // Copies the interface name, the device ID and the event code.
      this.aInterfaceName = initAction.aInterfaceName;
      this.aDeviceID = initAction.aDeviceID;
      this.aEventCode = initAction.aEventCode;
    }

    /// <summary>
    /// Private constructor. An action is required to build these args from outside the class.
    /// </summary>
    private GCore_Action_TorvozoDeviceEventEventArgs()
    {
    }
    private String mvInterfaceName;
    public String aInterfaceName
    {
      get
      {
        return mvInterfaceName;
      }
      set
      {
        mvInterfaceName = value;
      }
    }

    private Int32 mvDeviceID;
    public Int32 aDeviceID
    {
      get
      {
        return mvDeviceID;
      }
      set
      {
        mvDeviceID = value;
      }
    }

    /// <summary>
    /// An Int32 copied verbatim. No mapping to named codes happens here.
    /// </summary>
    private Int32 mvEventCode;
    public Int32 aEventCode
    {
      get
      {
        return mvEventCode;
      }
      set
      {
        mvEventCode = value;
      }
    }
  }

  /// <summary>
  /// Implementation of GCore_Action_TorvozoEntry EventArgs.
  /// </summary>
  public class GCore_Action_TorvozoEntryEventArgs : EventArgs
  {
    /// <summary>
    /// Creates an instance with values copied from the initial settings.
    /// </summary>
    /// <param name="initAction">Action instance with values used for initialization.</param>
    public GCore_Action_TorvozoEntryEventArgs(GCore_Action_TorvozoEntry initAction)
    {
      // Copies five values: the interface name, the message code, aTranscactionID, the car park
      // number and the device ID.
      this.aInterfaceName = initAction.aInterfaceName;
      this.aMessageCode = initAction.aMessageCode;
      this.aTranscactionID = initAction.aTranscactionID;
      this.aCarParkNo = initAction.aCarParkNo;
      this.aDeviceID = initAction.aDeviceID;
    }

    /// <summary>
    /// Private, so code outside the class can only create these args from an action.
    /// </summary>
    private GCore_Action_TorvozoEntryEventArgs()
    {
    }
    private String mvInterfaceName;
    public String aInterfaceName
    {
      get
      {
        return mvInterfaceName;
      }
      set
      {
        mvInterfaceName = value;
      }
    }

    private ElleviaPlcTorvozoMsgCodeEntry mvMessageCode;
    public ElleviaPlcTorvozoMsgCodeEntry aMessageCode
    {
      get
      {
        return mvMessageCode;
      }
      set
      {
        mvMessageCode = value;
      }
    }

    /// <summary>
    /// The transaction ID is a string copied as is. Leading zeros, as in "007", are kept because no
    /// numeric parsing happens.
    /// </summary>
    private String mvTranscactionID;
    public String aTranscactionID
    {
      get
      {
        return mvTranscactionID;
      }
      set
      {
        mvTranscactionID = value;
      }
    }

    /// <summary>
    /// A plain Int32 with no range check, so 0 is a valid stored value.
    /// </summary>
    private Int32 mvCarParkNo;
    public Int32 aCarParkNo
    {
      get
      {
        return mvCarParkNo;
      }
      set
      {
        mvCarParkNo = value;
      }
    }

    private Int32 mvDeviceID;
    public Int32 aDeviceID
    {
      get
      {
        return mvDeviceID;
      }
      set
      {
        mvDeviceID = value;
      }
    }
  }
}
