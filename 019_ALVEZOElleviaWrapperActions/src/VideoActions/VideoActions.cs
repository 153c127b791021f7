/*
 * Wraps each video and channel event of the GCore action group in a managed class that converts
 * both ways between typed values and a native ElleviaPLC.CElleviaAction. A constructor stamps the
 * instance with its GCoreActionCode and stores the values. ToNativeAction lets Module1 create the
 * native action and, when it is not null, writes each value as a named parameter, with enums cast
 * to int or int?. The static FromNativeAction accepts only an action with the matching code, reads
 * the same names, casts integers back to enums, builds a new instance and then copies the native
 * properties onto it. Channel and resource IDs pass through Module1 unchanged, nullable values
 * keep null, and other missing values take their type default.
 */
using System;
using System.Linq;

#region ALVEZO.Ellevia.Wrapper.ActionsGroup.Video

namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions // GroupGCoreVideo:ActionsGroup.Video
{
  #region GCore_Action_ActivateExternalProcess

  /// <summary>
  /// Event: GCore_Action_ActivateExternalProcess (ac_ActivateExternalProcess)
  /// external system process activated
  /// - aChannel
  /// - aTimeStamp
  /// - aExternalSystem
  /// </summary>
  public class GCore_Action_ActivateExternalProcess : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Passed through SetParameter and Module1.GetMediaChannel in its own type, with no default
    /// substitution on decode.
    /// </summary>
    private ElleviaMediaChannelID       m_Channel;
    /// <summary>
    /// A missing TimeStamp decodes as DateTimeOffset.MinValue through GetValueOrDefault.
    /// </summary>
    private DateTimeOffset            m_TimeStamp;
    /// <summary>
    /// Not nullable, so a missing ExternalSystem decodes to the ElleviaVideoSensorKind value 0.
    /// </summary>
    private ElleviaVideoSensorKind      m_ExternalSystem;

    #endregion

    #region Constructors

    /// <summary>
    /// Stores the channel, time stamp and sensor kind in the order that FromNativeAction supplies
    /// them.
    /// </summary>
    public GCore_Action_ActivateExternalProcess(ElleviaMediaChannelID initChannel, DateTimeOffset initTimeStamp, ElleviaVideoSensorKind initExternalSystem)
    {
      try
      {
        // FromNativeAction tests for this code, so the two must name the same event for the round
        // trip to work.
        ActionCode = GCoreActionCode.ac_ActivateExternalProcess;

        m_Channel          = initChannel;
        m_TimeStamp        = initTimeStamp;
        m_ExternalSystem   = initExternalSystem;
      }
      catch
      {
        // Disposes the base part and rethrows with the original stack trace if the code or a field
        // cannot be set.
        base.Dispose(true);
        throw;
      }
    }
    
    #endregion

    #region public Members

    /// <summary>aChannel</summary>
    public ElleviaMediaChannelID aChannel { get { return m_Channel; } set { m_Channel = value; } }
    /// <summary>aTimeStamp</summary>
    public DateTimeOffset       aTimeStamp { get { return m_TimeStamp; } set { m_TimeStamp = value; } }
    /// <summary>aExternalSystem</summary>
    public ElleviaVideoSensorKind aExternalSystem { get { return m_ExternalSystem; } set { m_ExternalSystem = value; } }

    #endregion
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Module1 creates the native action from this instance; a null result skips every
          // parameter write.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Channel", aChannel);
              Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
              // The sensor kind crosses as its underlying int and is cast back after GetInt32 on
              // the read side.
              Module1.SetParameter(nativeAction, "ExternalSystem", (int)aExternalSystem);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_ActivateExternalProcess; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_ActivateExternalProcess FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Returns null unless the action carries ac_ActivateExternalProcess.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ActivateExternalProcess))
          {
              // TimeStamp and ExternalSystem fall back to DateTimeOffset.MinValue and value 0 when
              // absent. The channel is used as GetMediaChannel returns it.
              GCore_Action_ActivateExternalProcess action = new GCore_Action_ActivateExternalProcess(
                  Module1.GetMediaChannel(nativeAction, "Channel"),
                  Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                  (ElleviaVideoSensorKind)Module1.GetInt32(nativeAction, "ExternalSystem").GetValueOrDefault());
              // Runs after the constructor because GetPropertiesFromNativeAction is an instance
              // call. It replaces Properties with the values from the native action.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_ChangeADParameterSet

  /// <summary>
  /// Event: GCore_Action_ChangeADParameterSet (ac_ChangeADParameterSet)
  /// activate/change an IAS AD- parameterset
  /// - aChannel
  /// - aParameterSet
  /// </summary>
  public class GCore_Action_ChangeADParameterSet : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// The four parameter-set events share these two fields and the names "Channel" and
    /// "ParameterSet". Only the action code tells them apart.
    /// </summary>
    private ElleviaMediaChannelID  m_Channel;
    /// <summary>
    /// Written and read as an ElleviaResourceID via Module1.GetResource, with no default applied.
    /// </summary>
    private ElleviaResourceID m_ParameterSet;
    
    #endregion

    #region Constructors

    /// <summary>
    /// Takes a channel and a parameter-set resource ID and stores them without checks.
    /// </summary>
    public GCore_Action_ChangeADParameterSet(ElleviaMediaChannelID initChannel, ElleviaResourceID initParameterSet)
    {
      try
      {
        // Distinguishes this event from the GTect, SV and VMD variants, which carry identical
        // parameters.
        ActionCode = GCoreActionCode.ac_ChangeADParameterSet;

        m_Channel            = initChannel;
        m_ParameterSet       = initParameterSet;
      }
      catch
      {
        // Disposes the base part before rethrowing if construction fails.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members


    /// <summary>aChannel</summary>
    public ElleviaMediaChannelID aChannel { get { return m_Channel; } set { m_Channel = value; } }
    /// <summary>aParameterSet</summary>
    public ElleviaResourceID aParameterSet { get { return m_ParameterSet; } set { m_ParameterSet = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // A null native action is returned without setting Channel or ParameterSet.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // These names match the GetMediaChannel and GetResource reads in FromNativeAction.
              Module1.SetParameter(nativeAction, "Channel", aChannel);
              Module1.SetParameter(nativeAction, "ParameterSet", aParameterSet);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_ChangeADParameterSet; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_ChangeADParameterSet FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Decodes only ac_ChangeADParameterSet. An action of another parameter-set kind yields
          // null here even though its parameters would fit.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ChangeADParameterSet))
          {
              // Neither value goes through a default. Both are taken as Module1 returns them.
              GCore_Action_ChangeADParameterSet action = new GCore_Action_ChangeADParameterSet(
                  Module1.GetMediaChannel(nativeAction, "Channel"),
                  Module1.GetResource(nativeAction, "ParameterSet"));
              // Copies the native properties onto the new instance after the typed values.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_ChangeCameraProfile

  /// <summary>
  /// Event: GCore_Action_ChangeCameraProfile (ac_ChangeCameraProfile)
  /// activate/change a non-IAS Cameraprofil
  /// - aHardwareModule
  /// - aCameraProfile
  /// </summary>
  public class GCore_Action_ChangeCameraProfile : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Unlike the parameter-set events, this one addresses a hardware module by resource ID rather
    /// than a media channel.
    /// </summary>
    private ElleviaResourceID m_HardwareModule;
    /// <summary>
    /// Both fields are resource IDs, written with SetParameter and read with GetResource under
    /// their own names.
    /// </summary>
    private ElleviaResourceID m_CameraProfile;
    
    #endregion

    #region Constructors

    /// <summary>
    /// The two resource IDs have the same type, so swapping the arguments compiles but exchanges
    /// module and profile.
    /// </summary>
    public GCore_Action_ChangeCameraProfile(ElleviaResourceID initHardwareModule, ElleviaResourceID initCameraProfile)
    {
      try
      {
        // Must equal the code tested by IsAction in FromNativeAction.
        ActionCode = GCoreActionCode.ac_ChangeCameraProfile;

        m_HardwareModule     = initHardwareModule;
        m_CameraProfile      = initCameraProfile;
      }
      catch
      {
        // Disposes the base part and rethrows when setting the code or a field fails.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aHardwareModule</summary>
    public ElleviaResourceID aHardwareModule { get { return m_HardwareModule; } set { m_HardwareModule = value; } }
    /// <summary>aCameraProfile</summary>
    public ElleviaResourceID aCameraProfile { get { return m_CameraProfile; } set { m_CameraProfile = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Returns the null pointer unchanged when Module1 cannot create the native action.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // The names "HardwareModule" and "CameraProfile" keep the two same-typed IDs apart
              // on the native side.
              Module1.SetParameter(nativeAction, "HardwareModule", aHardwareModule);
              Module1.SetParameter(nativeAction, "CameraProfile", aCameraProfile);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_ChangeCameraProfile; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_ChangeCameraProfile FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Returns null for every action code except ac_ChangeCameraProfile.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ChangeCameraProfile))
          {
              // Reads the module first and the profile second, matching the constructor's
              // parameter order.
              GCore_Action_ChangeCameraProfile action = new GCore_Action_ChangeCameraProfile(
                  Module1.GetResource(nativeAction, "HardwareModule"),
                  Module1.GetResource(nativeAction, "CameraProfile"));
              // Properties are filled after construction from the same native action.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_ChangeGTectParameterSet

  /// <summary>
  /// Event: GCore_Action_ChangeGTectParameterSet (ac_ChangeGTectParameterSet)
  /// activate/change an GTect- parameterset
  /// - aChannel
  /// - aParameterSet
  /// </summary>
  public class GCore_Action_ChangeGTectParameterSet : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Same shape as the AD, SV and VMD parameter-set events. The action code is the only
    /// difference.
    /// </summary>
    private ElleviaMediaChannelID m_Channel;
    private ElleviaResourceID m_ParameterSet;
    
    #endregion

    #region Constructors

    /// <summary>
    /// Stores the channel and parameter-set ID as given.
    /// </summary>
    public GCore_Action_ChangeGTectParameterSet(ElleviaMediaChannelID initChannel, ElleviaResourceID initParameterSet)
    {
      try
      {
        // ac_ChangeGTectParameterSet here and in FromNativeAction. A mismatch would route this
        // payload to another parameter-set class or to none.
        ActionCode = GCoreActionCode.ac_ChangeGTectParameterSet;

        m_Channel      = initChannel;
        m_ParameterSet = initParameterSet;
      }
      catch
      {
        // Disposes the base part and rethrows if an assignment throws.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aChannel</summary>
    public ElleviaMediaChannelID aChannel { get { return m_Channel; } set { m_Channel = value; } }
    /// <summary>aParameterSet</summary>
    public ElleviaResourceID aParameterSet { get { return m_ParameterSet; } set { m_ParameterSet = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Skips the parameter writes and returns null when Module1 returns null.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // Uses the shared "Channel" and "ParameterSet" names, like the other parameter-set
              // events.
              Module1.SetParameter(nativeAction, "Channel", aChannel);
              Module1.SetParameter(nativeAction, "ParameterSet", aParameterSet);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_ChangeGTectParameterSet; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_ChangeGTectParameterSet FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Only ac_ChangeGTectParameterSet is decoded; other codes return null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ChangeGTectParameterSet))
          {
              // Channel and resource ID are passed through without defaults.
              GCore_Action_ChangeGTectParameterSet action = new GCore_Action_ChangeGTectParameterSet(
                  Module1.GetMediaChannel(nativeAction, "Channel"),
                  Module1.GetResource(nativeAction, "ParameterSet"));
              // Copies the native properties once the instance is built.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_ChangeSVParameterSet

  /// <summary>
  /// Event: GCore_Action_ChangeSVParameterSet (ac_ChangeSVParameterSet)
  /// activate/change an SV- parameterset
  /// - aChannel
  /// - aParameterSet
  /// </summary>
  public class GCore_Action_ChangeSVParameterSet : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Identical in layout to the other parameter-set events; the action code identifies this one.
    /// </summary>
    private ElleviaMediaChannelID m_Channel;
    private ElleviaResourceID m_ParameterSet;
    #endregion

    #region Constructors

    /// <summary>
    /// Takes the channel and parameter-set ID in the same order as FromNativeAction reads them.
    /// </summary>
    public GCore_Action_ChangeSVParameterSet(ElleviaMediaChannelID initChannel, ElleviaResourceID initParameterSet)
    {
      try
      {
        // The code checked by IsAction below, so the two must agree.
        ActionCode = GCoreActionCode.ac_ChangeSVParameterSet;

        m_Channel      = initChannel;
        m_ParameterSet = initParameterSet;
      }
      catch
      {
        // On failure the base part is disposed and the exception rethrown.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aChannel</summary>
    public ElleviaMediaChannelID aChannel { get { return m_Channel; } set { m_Channel = value; } }
    /// <summary>aParameterSet</summary>
    public ElleviaResourceID aParameterSet { get { return m_ParameterSet; } set { m_ParameterSet = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // A null native action means neither parameter is written, and null is returned.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // Written under the same names that GetMediaChannel and GetResource use on decode.
              Module1.SetParameter(nativeAction, "Channel", aChannel);
              Module1.SetParameter(nativeAction, "ParameterSet", aParameterSet);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_ChangeSVParameterSet; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_ChangeSVParameterSet FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Returns null unless the code is ac_ChangeSVParameterSet.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ChangeSVParameterSet))
          {
              // Both values are used as Module1 returns them, with no fallback.
              GCore_Action_ChangeSVParameterSet action = new GCore_Action_ChangeSVParameterSet(
                  Module1.GetMediaChannel(nativeAction, "Channel"),
                  Module1.GetResource(nativeAction, "ParameterSet"));
              // Properties are assigned after the constructor, from the same native action.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_ChangeVMDParameterSet

  /// <summary>
  /// Event: GCore_Action_ChangeVMDParameterSet (ac_ChangeVMDParameterSet)
  /// activate/change an VMD- parameterset
  /// - aChannel
  /// - aParameterSet
  /// </summary>
  public class GCore_Action_ChangeVMDParameterSet : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Same fields as the AD, GTect and SV parameter-set events.
    /// </summary>
    private ElleviaMediaChannelID  m_Channel;
    private ElleviaResourceID m_ParameterSet;
    
    #endregion

    #region Constructors

    /// <summary>
    /// Stores the channel and parameter-set ID without validation.
    /// </summary>
    public GCore_Action_ChangeVMDParameterSet(ElleviaMediaChannelID initChannel, ElleviaResourceID initParameterSet)
    {
      try
      {
        // Only this code separates the VMD event from its three look-alikes.
        ActionCode = GCoreActionCode.ac_ChangeVMDParameterSet;

        m_Channel      = initChannel;
        m_ParameterSet = initParameterSet;
      }
      catch
      {
        // Disposes the base part and rethrows if construction fails.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aChannel</summary>
    public ElleviaMediaChannelID aChannel { get { return m_Channel; } set { m_Channel = value; } }
    /// <summary>aParameterSet</summary>
    public ElleviaResourceID aParameterSet { get { return m_ParameterSet; } set { m_ParameterSet = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Parameters are written only when Module1 returns a native action.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // The names match the reads in FromNativeAction below.
              Module1.SetParameter(nativeAction, "Channel", aChannel);
              Module1.SetParameter(nativeAction, "ParameterSet", aParameterSet);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_ChangeVMDParameterSet; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_ChangeVMDParameterSet FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Any code other than ac_ChangeVMDParameterSet yields null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ChangeVMDParameterSet))
          {
              // Channel and parameter set are taken exactly as Module1 returns them.
              GCore_Action_ChangeVMDParameterSet action = new GCore_Action_ChangeVMDParameterSet(
                  Module1.GetMediaChannel(nativeAction, "Channel"),
                  Module1.GetResource(nativeAction, "ParameterSet"));
              // Copies the native properties onto the new instance.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_ChannelError

  /// <summary>
  /// Event: GCore_Action_ChannelError (ac_ChannelError)
  /// Channel-Error:
  /// - aChannel
  /// - aSensorType
  /// - aSource
  /// - aMessage
  /// - aWindowsError
  /// - aDescription
  /// - aXMLInfo
  /// </summary>
  public class GCore_Action_ChannelError : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// ChannelError and ChannelWarning share this field layout and parameter names, and ChannelInfo
    /// uses it without WindowsError. The action code decides which class decodes an action.
    /// </summary>
    private ElleviaMediaChannelID     m_Channel;
    /// <summary>
    /// Nullable here, unlike in GCore_Action_ChannelLiveCheck, so a missing sensor type survives
    /// decoding as null.
    /// </summary>
    private Nullable<ElleviaVideoSensorKind> m_SensorType;
    /// <summary>
    /// Source and Message are not nullable. A missing value decodes to the enum value 0 through
    /// GetValueOrDefault.
    /// </summary>
    private ElleviaPlcMessageSource    m_Source;
    private ElleviaPlcMessageCode      m_Message;
    /// <summary>
    /// Stays null when no Windows error code is present, because the read side applies no default.
    /// </summary>
    private Nullable<Int32>      m_WindowsError;
    private String m_Description;
    private String m_XMLInfo;

    #endregion

    #region Constructors

    /// <summary>
    /// Stores all seven values as given; no argument is validated.
    /// </summary>
    public GCore_Action_ChannelError(
      ElleviaMediaChannelID initChannel,
      Nullable<ElleviaVideoSensorKind> initSensorType,
       ElleviaPlcMessageSource      initSource,
       ElleviaPlcMessageCode        initMessage,
      Nullable<Int32>        initWindowsError,
      String initDescription,
      String initXMLInfo)
    {
      try
      {
        // Must match the code tested in FromNativeAction, otherwise an error would be read back as
        // nothing or as another class.
        ActionCode = GCoreActionCode.ac_ChannelError;

        m_Channel        = initChannel;
        m_SensorType     = initSensorType;
        m_Source         = initSource;
        m_Message        = initMessage;
        m_WindowsError   = initWindowsError;
        m_Description    = initDescription;
        m_XMLInfo        = initXMLInfo;
      }
      catch
      {
        // Disposes the base part before rethrowing an exception from any assignment.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aChannel</summary>
    public ElleviaMediaChannelID      aChannel { get { return m_Channel; } set { m_Channel = value; } }
    /// <summary>aSensorType</summary>
    public Nullable<ElleviaVideoSensorKind>  aSensorType { get { return m_SensorType; } set { m_SensorType = value; } }
    /// <summary>aSource</summary>
    public   ElleviaPlcMessageSource     aSource { get { return m_Source; } set { m_Source = value; } }
    /// <summary>aMessage</summary>
    public ElleviaPlcMessageCode       aMessage { get { return m_Message; } set { m_Message = value; } }
    /// <summary>aWindowsError</summary>
    public Nullable<Int32>       aWindowsError { get { return m_WindowsError; } set { m_WindowsError = value; } }
    /// <summary>aDescription</summary>
    public String aDescription { get { return m_Description; } set { m_Description = value; } }
    /// <summary>aXMLInfo</summary>
    public String aXMLInfo { get { return m_XMLInfo; } set { m_XMLInfo = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // When Module1 returns null, none of the seven parameters are written.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Channel", aChannel);
              // (int?) keeps a null sensor type null. A set value crosses as its underlying
              // integer.
              Module1.SetParameter(nativeAction, "SensorType", (int?)aSensorType);
              // Both message enums travel as int and are cast back after GetInt32 on the read
              // side.
              Module1.SetParameter(nativeAction, "Source", (int)aSource);
              Module1.SetParameter(nativeAction, "Message", (int)aMessage);
              Module1.SetParameter(nativeAction, "WindowsError", aWindowsError);
              Module1.SetParameter(nativeAction, "Description", aDescription);
              Module1.SetParameter(nativeAction, "XMLInfo", aXMLInfo);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_ChannelError; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_ChannelError FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Returns null unless the action carries ac_ChannelError.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ChannelError))
          {
              // SensorType and WindowsError keep null, while Source and Message fall back to 0.
              // For example, an action with SensorType 2 and no Source decodes with aSensorType
              // (ElleviaVideoSensorKind)2 and aSource (ElleviaPlcMessageSource)0.
              GCore_Action_ChannelError action = new GCore_Action_ChannelError(
                  Module1.GetMediaChannel(nativeAction, "Channel"),
                  (Nullable<ElleviaVideoSensorKind>)Module1.GetInt32(nativeAction, "SensorType"),
                  (ElleviaPlcMessageSource)Module1.GetInt32(nativeAction, "Source").GetValueOrDefault(),
                  (ElleviaPlcMessageCode)Module1.GetInt32(nativeAction, "Message").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "WindowsError"),
                  Module1.GetString(nativeAction, "Description"),
                  Module1.GetString(nativeAction, "XMLInfo"));
              // Properties are filled after the typed values, on the new instance.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_ChannelInfo

  /// <summary>
  /// Event: GCore_Action_ChannelInfo (ac_ChannelInfo)
  /// Channel-Info:
  /// - aChannel
  /// - aSensorType
  /// - aSource
  /// - aMessage
  /// - aDescription
  /// - aXMLInfo
  /// </summary>
  public class GCore_Action_ChannelInfo : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Like GCore_Action_ChannelError but without a Windows error code.
    /// </summary>
    private ElleviaMediaChannelID     m_Channel;
    /// <summary>
    /// Nullable, so a missing SensorType parameter decodes as null.
    /// </summary>
    private Nullable<ElleviaVideoSensorKind> m_SensorType;
    private ElleviaPlcMessageSource    m_Source;
    /// <summary>
    /// A missing Message decodes to the ElleviaPlcMessageCode value 0.
    /// </summary>
    private ElleviaPlcMessageCode      m_Message;
    private String m_Description;
    private String m_XMLInfo;

    #endregion

    #region Constructors

    /// <summary>
    /// Stores the six values in the order FromNativeAction passes them.
    /// </summary>
    public GCore_Action_ChannelInfo(
      ElleviaMediaChannelID initChannel,
      Nullable<ElleviaVideoSensorKind> initSensorType,
       ElleviaPlcMessageSource      initSource,
       ElleviaPlcMessageCode        initMessage,
      String initDescription,
      String initXMLInfo)
    {
      try
      {
        // This code keeps the info event apart from the error and warning events, which use the
        // same parameter names.
        ActionCode = GCoreActionCode.ac_ChannelInfo;

        m_Channel        = initChannel;
        m_SensorType     = initSensorType;
        m_Source         = initSource;
        m_Message        = initMessage;
        m_Description    = initDescription;
        m_XMLInfo        = initXMLInfo;
      }
      catch
      {
        // Disposes the base part and rethrows when setting the code or a field fails.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aChannel</summary>
    public   ElleviaMediaChannelID      aChannel { get { return m_Channel; } set { m_Channel = value; } }
    /// <summary>aSensorType</summary>
    public   Nullable<ElleviaVideoSensorKind>  aSensorType { get { return m_SensorType; } set { m_SensorType = value; } }
    /// <summary>aSource</summary>
    public   ElleviaPlcMessageSource     aSource { get { return m_Source; } set { m_Source = value; } }
    /// <summary>aMessage</summary>
    public   ElleviaPlcMessageCode       aMessage { get { return m_Message; } set { m_Message = value; } }
    /// <summary>aDescription</summary>
    public   String aDescription { get { return m_Description; } set { m_Description = value; } }
    /// <summary>aXMLInfo</summary>
    public   String aXMLInfo { get { return m_XMLInfo; } set { m_XMLInfo = value; } }

    #endregion
    
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Null from Module1 is returned before any parameter is written.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Channel", aChannel);
              // A null sensor type goes out as a null int?, and a set one as its integer value.
              Module1.SetParameter(nativeAction, "SensorType", (int?)aSensorType);
              Module1.SetParameter(nativeAction, "Source", (int)aSource);
              // Sent as int and cast back to ElleviaPlcMessageCode after GetValueOrDefault on
              // decode.
              Module1.SetParameter(nativeAction, "Message", (int)aMessage);
              Module1.SetParameter(nativeAction, "Description", aDescription);
              Module1.SetParameter(nativeAction, "XMLInfo", aXMLInfo);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_ChannelInfo; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_ChannelInfo FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Only ac_ChannelInfo actions are decoded; others return null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ChannelInfo))
          {
              // No WindowsError is read, so a native action carrying one loses it here.
              GCore_Action_ChannelInfo action = new GCore_Action_ChannelInfo(
                  Module1.GetMediaChannel(nativeAction, "Channel"),
                  (Nullable<ElleviaVideoSensorKind>)Module1.GetInt32(nativeAction, "SensorType"),
                  (ElleviaPlcMessageSource)Module1.GetInt32(nativeAction, "Source").GetValueOrDefault(),
                  (ElleviaPlcMessageCode)Module1.GetInt32(nativeAction, "Message").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "Description"),
                  Module1.GetString(nativeAction, "XMLInfo"));
              // Copies the native properties onto the instance after construction.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_ChannelLiveCheck

  /// <summary>
  /// Event: GCore_Action_ChannelLiveCheck (ac_ChannelLiveCheck)
  /// Channel-live-meld.:
  /// - aChannel
  /// - aSensorType
  /// - aTimeStamp
  /// </summary>
  public class GCore_Action_ChannelLiveCheck : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Carried through GetMediaChannel and SetParameter without conversion.
    /// </summary>
    private ElleviaMediaChannelID    m_Channel;
    /// <summary>
    /// Not nullable in this event, so a missing SensorType decodes to the ElleviaVideoSensorKind
    /// value 0 rather than null.
    /// </summary>
    private ElleviaVideoSensorKind   m_SensorType;
    /// <summary>
    /// Decodes as DateTimeOffset.MinValue when the TimeStamp parameter is absent.
    /// </summary>
    private DateTimeOffset         m_TimeStamp;

    #endregion

    #region Constructors

    /// <summary>
    /// Takes the channel, sensor kind and time stamp in the order FromNativeAction reads them.
    /// </summary>
    public GCore_Action_ChannelLiveCheck(ElleviaMediaChannelID initChannel, ElleviaVideoSensorKind initSensorType, DateTimeOffset initTimeStamp)
    {
      try
      {
        // FromNativeAction accepts only this code.
        ActionCode = GCoreActionCode.ac_ChannelLiveCheck;

        m_Channel      = initChannel;
        m_SensorType   = initSensorType;
        m_TimeStamp    = initTimeStamp;
      }
      catch
      {
        // Disposes the base part and rethrows on failure.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aChannel</summary>
    public   ElleviaMediaChannelID   aChannel { get { return m_Channel; } set { m_Channel = value; } }
    /// <summary>aSensorType</summary>
    public   ElleviaVideoSensorKind  aSensorType { get { return m_SensorType; } set { m_SensorType = value; } }
    /// <summary>aTimeStamp</summary>
    public   DateTimeOffset        aTimeStamp { get { return m_TimeStamp; } set { m_TimeStamp = value; } }

    #endregion
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // A null native action skips all three writes and is returned as it is.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Channel", aChannel);
              // Cast with (int), not (int?), because the field cannot be null here.
              Module1.SetParameter(nativeAction, "SensorType", (int)aSensorType);
              Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_ChannelLiveCheck; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_ChannelLiveCheck FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Returns null for any code other than ac_ChannelLiveCheck.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ChannelLiveCheck))
          {
              // Both the sensor kind and the time stamp use GetValueOrDefault, so an action
              // carrying only a channel decodes with sensor kind 0 and DateTimeOffset.MinValue.
              GCore_Action_ChannelLiveCheck action = new GCore_Action_ChannelLiveCheck(
                  Module1.GetMediaChannel(nativeAction, "Channel"),
                  (ElleviaVideoSensorKind)Module1.GetInt32(nativeAction, "SensorType").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault());
              // Properties are taken from the native action after the typed values.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_ChannelWarning

  /// <summary>
  /// Event: GCore_Action_ChannelWarning (ac_ChannelWarning)
  /// Channel-Warning:
  /// - aChannel
  /// - aSensorType
  /// - aSource
  /// - aMessage
  /// - aWindowsError
  /// - aDescription
  /// - aXMLInfo
  /// </summary>
  public class GCore_Action_ChannelWarning : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Same seven fields as GCore_Action_ChannelError; only the action code differs.
    /// </summary>
    private ElleviaMediaChannelID     m_Channel;
    private Nullable<ElleviaVideoSensorKind> m_SensorType;
    private ElleviaPlcMessageSource    m_Source;
    private ElleviaPlcMessageCode      m_Message;
    /// <summary>
    /// Nullable, so an absent Windows error stays null after decoding.
    /// </summary>
    private Nullable<Int32>      m_WindowsError;
    private String m_Description;
    private String m_XMLInfo;

    #endregion

    #region Constructors

    /// <summary>
    /// Stores all values without checks, in the same order as the error event.
    /// </summary>
    public GCore_Action_ChannelWarning(
      ElleviaMediaChannelID initChannel,
      Nullable<ElleviaVideoSensorKind> initSensorType,
       ElleviaPlcMessageSource      initSource,
       ElleviaPlcMessageCode        initMessage,
      Nullable<Int32>        initWindowsError,
      String initDescription,
      String initXMLInfo)
    {
      try
      {
        // ac_ChannelWarning must match the test in FromNativeAction below.
        ActionCode = GCoreActionCode.ac_ChannelWarning;

        m_Channel      = initChannel;
        m_SensorType   = initSensorType;
        m_Source       = initSource;
        m_Message      = initMessage;
        m_WindowsError = initWindowsError;
        m_Description  = initDescription;
        m_XMLInfo      = initXMLInfo;
      }
      catch
      {
        // Disposes the base part and rethrows if an assignment throws.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aChannel</summary>
    public ElleviaMediaChannelID      aChannel { get { return m_Channel; } set { m_Channel = value; } }
    /// <summary>aSensorType</summary>
    public Nullable<ElleviaVideoSensorKind>  aSensorType { get { return m_SensorType; } set { m_SensorType = value; } }
    /// <summary>aSource</summary>
    public   ElleviaPlcMessageSource     aSource { get { return m_Source; } set { m_Source = value; } }
    /// <summary>aMessage</summary>
    public ElleviaPlcMessageCode       aMessage { get { return m_Message; } set { m_Message = value; } }
    /// <summary>aWindowsError</summary>
    public Nullable<Int32>       aWindowsError { get { return m_WindowsError; } set { m_WindowsError = value; } }
    /// <summary>aDescription</summary>
    public String aDescription { get { return m_Description; } set { m_Description = value; } }
    /// <summary>aXMLInfo</summary>
    public String aXMLInfo { get { return m_XMLInfo; } set { m_XMLInfo = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // When Module1 returns null, nothing is written and null is returned.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Channel", aChannel);
              // Keeps a null sensor type null in the native parameter.
              Module1.SetParameter(nativeAction, "SensorType", (int?)aSensorType);
              Module1.SetParameter(nativeAction, "Source", (int)aSource);
              Module1.SetParameter(nativeAction, "Message", (int)aMessage);
              // The nullable error code is handed over without a fallback, matching the read
              // below.
              Module1.SetParameter(nativeAction, "WindowsError", aWindowsError);
              Module1.SetParameter(nativeAction, "Description", aDescription);
              Module1.SetParameter(nativeAction, "XMLInfo", aXMLInfo);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_ChannelWarning; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_ChannelWarning FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Only ac_ChannelWarning is decoded; an error or info action returns null here.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_ChannelWarning))
          {
              // Source and Message default to 0 when missing, while SensorType and WindowsError
              // stay null.
              GCore_Action_ChannelWarning action = new GCore_Action_ChannelWarning(
                  Module1.GetMediaChannel(nativeAction, "Channel"),
                  (Nullable<ElleviaVideoSensorKind>)Module1.GetInt32(nativeAction, "SensorType"),
                  (ElleviaPlcMessageSource)Module1.GetInt32(nativeAction, "Source").GetValueOrDefault(),
                  (ElleviaPlcMessageCode)Module1.GetInt32(nativeAction, "Message").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "WindowsError"),
                  Module1.GetString(nativeAction, "Description"),
                  Module1.GetString(nativeAction, "XMLInfo"));
              // Copies the native properties once the instance exists.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_IASSettingsChanged

  /// <summary>
  /// Event: GCore_Action_IASSettingsChanged (ac_IASSettingsChanged)
  /// IAS Settings changed, reconnect global search IAS:
  /// - aChannel
  /// - aSensorType
  /// </summary>
  public class GCore_Action_IASSettingsChanged : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Passed to and from the native action without conversion.
    /// </summary>
    private ElleviaMediaChannelID    m_Channel;
    /// <summary>
    /// Not nullable, so a missing SensorType decodes to the ElleviaVideoSensorKind value 0.
    /// </summary>
    private ElleviaVideoSensorKind   m_SensorType;

    #endregion

    #region Constructors

    /// <summary>
    /// Stores the channel and sensor kind without validation.
    /// </summary>
    public GCore_Action_IASSettingsChanged(
       ElleviaMediaChannelID    initChannel,
       ElleviaVideoSensorKind   initSensorType)
    {
      try
      {
        // Must equal the code checked by IsAction in FromNativeAction.
        ActionCode = GCoreActionCode.ac_IASSettingsChanged;

        m_Channel    = initChannel;
        m_SensorType = initSensorType;
      }
      catch
      {
        // Disposes the base part before rethrowing on failure.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aChannel</summary>
    public   ElleviaMediaChannelID   aChannel { get { return m_Channel; } set { m_Channel = value; } }
    /// <summary>aSensorType</summary>
    public   ElleviaVideoSensorKind  aSensorType { get { return m_SensorType; } set { m_SensorType = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Returns the null pointer without writing parameters when Module1 returns null.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Channel", aChannel);
              // Sent as int and cast back to ElleviaVideoSensorKind after GetValueOrDefault when
              // decoded.
              Module1.SetParameter(nativeAction, "SensorType", (int)aSensorType);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_IASSettingsChanged; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_IASSettingsChanged FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Decodes only ac_IASSettingsChanged and returns null otherwise.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_IASSettingsChanged))
          {
              // The sensor kind falls back to value 0 when absent; the channel is used as
              // returned.
              GCore_Action_IASSettingsChanged action = new GCore_Action_IASSettingsChanged(
                  Module1.GetMediaChannel(nativeAction, "Channel"),
                  (ElleviaVideoSensorKind)Module1.GetInt32(nativeAction, "SensorType").GetValueOrDefault());
              // Properties are filled after construction from the same native action.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_IPCameraRawCommand

  /// <summary>
  /// Event: GCore_Action_IPCameraRawCommand (ac_IPCameraRawCommand)
  /// send command to IP-Camera:
  /// - aURL
  /// - aUser
  /// - aPassword
  /// - aPOST
  /// </summary>
  public class GCore_Action_IPCameraRawCommand : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// All four fields are plain strings, written and read under their own names with no default on
    /// decode.
    /// </summary>
    private String m_URL;
    private String m_User;
    private String m_Password;
    /// <summary>
    /// Carried as a separate string next to the URL. This class does not build or send a request
    /// from it.
    /// </summary>
    private String m_POST;
   
    #endregion

    #region Constructors

    /// <summary>
    /// Stores the four strings as given; null values are kept.
    /// </summary>
    public GCore_Action_IPCameraRawCommand(String initURL, String initUser, String initPassword, String initPOST)
    {
      try
      {
        // The extended variant uses ac_IPCameraRawCommandEx, so the two command events stay apart
        // even though they share URL, User and Password.
        ActionCode = GCoreActionCode.ac_IPCameraRawCommand;

        m_URL      = initURL;
        m_User     = initUser;
        m_Password = initPassword;
        m_POST     = initPOST;
      }
      catch
      {
        // Disposes the base part and rethrows when an assignment fails.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aURL</summary>
    public String  aURL { get { return m_URL; } set { m_URL = value; } }
    /// <summary>aUser</summary>
    public String  aUser { get { return m_User; } set { m_User = value; } }
    /// <summary>aPassword</summary>
    public String  aPassword { get { return m_Password; } set { m_Password = value; } }
    /// <summary>aPOST</summary>
    public String  aPOST { get { return m_POST; } set { m_POST = value; } }

    #endregion

    
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // No parameters are set when Module1 returns null.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // These names are read back in FromNativeAction with GetString, so both sides must
              // spell them the same.
              Module1.SetParameter(nativeAction, "URL", aURL);
              Module1.SetParameter(nativeAction, "User", aUser);
              Module1.SetParameter(nativeAction, "Password", aPassword);
              Module1.SetParameter(nativeAction, "POST", aPOST);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_IPCameraRawCommand; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_IPCameraRawCommand FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Returns null unless the action carries ac_IPCameraRawCommand.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_IPCameraRawCommand))
          {
              // Each string is passed on as GetString returns it, which may include null for a
              // missing parameter.
              GCore_Action_IPCameraRawCommand action = new GCore_Action_IPCameraRawCommand(
                  Module1.GetString(nativeAction, "URL"),
                  Module1.GetString(nativeAction, "User"),
                  Module1.GetString(nativeAction, "Password"),
                  Module1.GetString(nativeAction, "POST"));
              // Copies the native properties after the typed values.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_IPCameraRawCommandEx

  /// <summary>
  /// Event: GCore_Action_IPCameraRawCommandEx (ac_IPCameraRawCommandEx)
  /// </summary>
  public class GCore_Action_IPCameraRawCommandEx : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Shares URL, User and Password with GCore_Action_IPCameraRawCommand but adds a message body
    /// and a request method.
    /// </summary>
    private String m_URL;
    private String m_User;
    private String m_Password;
    private String m_HTTPMessageBody;
    /// <summary>
    /// Nullable, so an unset request method crosses as a null int? and comes back null rather than
    /// as the enum value 0.
    /// </summary>
    private Nullable<ElleviaHTTPCommandType> m_HTTPRequestMethod;
   
    #endregion

    #region Constructors

    /// <summary>
    /// Stores the five values without validation, in the order FromNativeAction reads them.
    /// </summary>
    public GCore_Action_IPCameraRawCommandEx(String initURL, String initUser, String initPassword, String initHTTPMessageBody, Nullable<ElleviaHTTPCommandType> initHTTPRequestMethod)
    {
      try
      {
        // Distinguishes this event from ac_IPCameraRawCommand and must match the test in
        // FromNativeAction.
        ActionCode = GCoreActionCode.ac_IPCameraRawCommandEx;

        m_URL      = initURL;
        m_User     = initUser;
        m_Password = initPassword;
        m_HTTPMessageBody   = initHTTPMessageBody;
        m_HTTPRequestMethod = initHTTPRequestMethod;
      }
      catch
      {
        // Disposes the base part and rethrows if setting the code or a field fails.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aURL</summary>
    public String  aURL { get { return m_URL; } set { m_URL = value; } }
    /// <summary>aUser</summary>
    public String  aUser { get { return m_User; } set { m_User = value; } }
    /// <summary>aPassword</summary>
    public String  aPassword { get { return m_Password; } set { m_Password = value; } }
    /// <summary>aHTTPMessageBody</summary>
    public String aHTTPMessageBody { get { return m_HTTPMessageBody; } set { m_HTTPMessageBody = value; } }
    /// <summary>aHTTPRequestMethod</summary>
    public Nullable<ElleviaHTTPCommandType> aHTTPRequestMethod { get { return m_HTTPRequestMethod; } set { m_HTTPRequestMethod = value; } }

    #endregion
    
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Module1 creates the native action. A null result is returned without any parameter
          // being written.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "URL", aURL);
              Module1.SetParameter(nativeAction, "User", aUser);
              Module1.SetParameter(nativeAction, "Password", aPassword);
              Module1.SetParameter(nativeAction, "HTTPMessageBody", aHTTPMessageBody);
              // (int?) sends a chosen method as its integer value and an unset one as null.
              Module1.SetParameter(nativeAction, "HTTPRequestMethod", (int?)aHTTPRequestMethod);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_IPCameraRawCommandEx; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_IPCameraRawCommandEx FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Only ac_IPCameraRawCommandEx is decoded; other codes return null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_IPCameraRawCommandEx))
          {
              // The cast to Nullable<ElleviaHTTPCommandType> turns a missing integer into null and
              // 1 into (ElleviaHTTPCommandType)1. The four strings are passed through.
              GCore_Action_IPCameraRawCommandEx action = new GCore_Action_IPCameraRawCommandEx(
                  Module1.GetString(nativeAction, "URL"),
                  Module1.GetString(nativeAction, "User"),
                  Module1.GetString(nativeAction, "Password"),
                  Module1.GetString(nativeAction, "HTTPMessageBody"),
                  (Nullable<ElleviaHTTPCommandType>)Module1.GetInt32(nativeAction, "HTTPRequestMethod"));
              // Properties are set on the new instance after construction.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_IPCamFailoverNotification

  /// <summary>
  /// Event: GCore_Action_IPCamFailoverNotification (ac_IPCamFailoverNotification)
  /// switch channels from primary IP-Server to failover IP-Server:
  /// - aPrimaryServer: IP-Address of primary Server
  /// - aSecondaryServer: IP-Address of failover Server
  /// - aPrimaryChannel: resourceID primary IP-Camera
  /// - aSecondaryChannel: resourceID successor IP-Camera
  /// - aCameraParameters
  /// </summary>
  public class GCore_Action_IPCamFailoverNotification : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// The notification and restore events share these five fields and their parameter names.
    /// </summary>
    private String m_PrimaryServer;
    private String m_SecondaryServer;
    /// <summary>
    /// Both channel IDs have the same type, so swapping them at the call site compiles but reverses
    /// the roles.
    /// </summary>
    private ElleviaMediaChannelID m_PrimaryChannel;
    private ElleviaMediaChannelID m_SecondaryChannel;
    /// <summary>
    /// Passed as an opaque string in both directions; nothing here parses it.
    /// </summary>
    private String m_CameraParameters;
   
    #endregion

    #region Constructors

    /// <summary>
    /// Stores the servers, channels and camera parameters as given.
    /// </summary>
    public GCore_Action_IPCamFailoverNotification(
      String  initPrimaryServer,
      String  initSecondaryServer,
      ElleviaMediaChannelID  initPrimaryChannel,
      ElleviaMediaChannelID  initSecondaryChannel,
      String  initCameraParameters)
    {
      try
      {
        // Only this code separates a failover notification from a restore, whose payload is
        // identical.
        ActionCode = GCoreActionCode.ac_IPCamFailoverNotification;

        m_PrimaryServer          = initPrimaryServer;
        m_SecondaryServer        = initSecondaryServer;
        m_PrimaryChannel         = initPrimaryChannel;
        m_SecondaryChannel       = initSecondaryChannel;
        m_CameraParameters       = initCameraParameters;
      }
      catch
      {
        // Disposes the base part and rethrows on failure.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aPrimaryServer</summary>
    public string     aPrimaryServer { get { return m_PrimaryServer; } set { m_PrimaryServer = value; } }
    /// <summary>aSecondaryServer</summary>
    public string     aSecondaryServer { get { return m_SecondaryServer; } set { m_SecondaryServer = value; } }
    /// <summary>aPrimaryChannel</summary>
    public ElleviaMediaChannelID aPrimaryChannel { get { return m_PrimaryChannel; } set { m_PrimaryChannel = value; } }
    /// <summary>aSecondaryChannel</summary>
    public ElleviaMediaChannelID aSecondaryChannel { get { return m_SecondaryChannel; } set { m_SecondaryChannel = value; } }
    /// <summary>aCameraParameters</summary>
    public string     aCameraParameters { get { return m_CameraParameters; } set { m_CameraParameters = value; } }

    #endregion
    
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Returns the null pointer unchanged when Module1 cannot create the native action.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "PrimaryServer", aPrimaryServer);
              Module1.SetParameter(nativeAction, "SecondaryServer", aSecondaryServer);
              // The distinct names "PrimaryChannel" and "SecondaryChannel" keep the two same-typed
              // IDs apart on the native side.
              Module1.SetParameter(nativeAction, "PrimaryChannel", aPrimaryChannel);
              Module1.SetParameter(nativeAction, "SecondaryChannel", aSecondaryChannel);
              Module1.SetParameter(nativeAction, "CameraParameters", aCameraParameters);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_IPCamFailoverNotification; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_IPCamFailoverNotification FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Returns null for any code other than ac_IPCamFailoverNotification, including the
          // restore code.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_IPCamFailoverNotification))
          {
              // No value gets a default. Strings and channel IDs are used as Module1 returns them.
              GCore_Action_IPCamFailoverNotification action = new GCore_Action_IPCamFailoverNotification(
                  Module1.GetString(nativeAction, "PrimaryServer"),
                  Module1.GetString(nativeAction, "SecondaryServer"),
                  Module1.GetMediaChannel(nativeAction, "PrimaryChannel"),
                  Module1.GetMediaChannel(nativeAction, "SecondaryChannel"),
                  Module1.GetString(nativeAction, "CameraParameters"));
              // Copies the native properties once the instance is built.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_IPCamFailoverRestore

  /// <summary>
  /// Event: GCore_Action_IPCamFailoverRestore (ac_IPCamFailoverRestore)
  /// restores channels from failover IP-Server to primary IP-Server:
  /// *aPrimaryServer: IP-Address of primary Server
  /// *aSecondaryServer: IP-Address of failover Server
  /// *aPrimaryChannel: resourceID primary IP-Camera
  /// *aSecondaryChannel: resourceID successor IP-Camera
  /// *aCameraParameters
  /// </summary>
  public class GCore_Action_IPCamFailoverRestore : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Same fields and parameter names as GCore_Action_IPCamFailoverNotification.
    /// </summary>
    private String m_PrimaryServer;
    private String m_SecondaryServer;
    private ElleviaMediaChannelID m_PrimaryChannel;
    private ElleviaMediaChannelID m_SecondaryChannel;
    private String m_CameraParameters;
   
    #endregion

    #region Constructors

    /// <summary>
    /// Takes the arguments in the same order as the notification event, so a caller can move values
    /// from one event to the other unchanged.
    /// </summary>
    public GCore_Action_IPCamFailoverRestore(
      String  initPrimaryServer,
      String  initSecondaryServer,
      ElleviaMediaChannelID  initPrimaryChannel,
      ElleviaMediaChannelID  initSecondaryChannel,
      String  initCameraParameters)
    {
      try
      {
        // ac_IPCamFailoverRestore must match the IsAction test below. Using the notification code
        // would decode restores as notifications.
        ActionCode = GCoreActionCode.ac_IPCamFailoverRestore;

        m_PrimaryServer    = initPrimaryServer;
        m_SecondaryServer  = initSecondaryServer;
        m_PrimaryChannel   = initPrimaryChannel;
        m_SecondaryChannel = initSecondaryChannel;
        m_CameraParameters = initCameraParameters;
      }
      catch
      {
        // Disposes the base part and rethrows if construction fails.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aPrimaryServer</summary>
    public string     aPrimaryServer { get { return m_PrimaryServer; } set { m_PrimaryServer = value; } }
    /// <summary>aSecondaryServer</summary>
    public string     aSecondaryServer { get { return m_SecondaryServer; } set { m_SecondaryServer = value; } }
    /// <summary>aPrimaryChannel</summary>
    public ElleviaMediaChannelID aPrimaryChannel { get { return m_PrimaryChannel; } set { m_PrimaryChannel = value; } }
    /// <summary>aSecondaryChannel</summary>
    public ElleviaMediaChannelID aSecondaryChannel { get { return m_SecondaryChannel; } set { m_SecondaryChannel = value; } }
    /// <summary>aCameraParameters</summary>
    public string     aCameraParameters { get { return m_CameraParameters; } set { m_CameraParameters = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // A null native action skips all five parameter writes.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // Names match the reads in FromNativeAction and the names used by the notification
              // event.
              Module1.SetParameter(nativeAction, "PrimaryServer", aPrimaryServer);
              Module1.SetParameter(nativeAction, "SecondaryServer", aSecondaryServer);
              Module1.SetParameter(nativeAction, "PrimaryChannel", aPrimaryChannel);
              Module1.SetParameter(nativeAction, "SecondaryChannel", aSecondaryChannel);
              Module1.SetParameter(nativeAction, "CameraParameters", aCameraParameters);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_IPCamFailoverRestore; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_IPCamFailoverRestore FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Only ac_IPCamFailoverRestore actions are decoded; others yield null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_IPCamFailoverRestore))
          {
              // Values are passed through without defaults, in the constructor's order.
              GCore_Action_IPCamFailoverRestore action = new GCore_Action_IPCamFailoverRestore(
                  Module1.GetString(nativeAction, "PrimaryServer"),
                  Module1.GetString(nativeAction, "SecondaryServer"),
                  Module1.GetMediaChannel(nativeAction, "PrimaryChannel"),
                  Module1.GetMediaChannel(nativeAction, "SecondaryChannel"),
                  Module1.GetString(nativeAction, "CameraParameters"));
              // Properties are assigned after the typed values, from the same native action.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_MediaChannelSetupInfo

  /// <summary>
  /// Event: GCore_Action_MediaChannelSetupInfo (ac_MediaChannelSetupInfo)
  /// Notify the GCP (through ElleviaCore indirectly) to update channel property:
  /// - aChannel
  /// - aTimeStamp
  /// - aParameter: serialized parameters to send to client
  /// </summary>
  public class GCore_Action_MediaChannelSetupInfo : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Carried through SetParameter and GetMediaChannel without conversion.
    /// </summary>
    private ElleviaMediaChannelID m_Channel;
    /// <summary>
    /// A missing TimeStamp becomes DateTimeOffset.MinValue on decode.
    /// </summary>
    private DateTimeOffset      m_TimeStamp;
    /// <summary>
    /// Serialized parameters are held as an opaque string that this class neither builds nor
    /// parses.
    /// </summary>
    private String m_Parameter;

    #endregion

    #region Constructors

    /// <summary>
    /// Stores the channel, time stamp and parameter string as given.
    /// </summary>
    public GCore_Action_MediaChannelSetupInfo(ElleviaMediaChannelID initChannel, DateTimeOffset initTimeStamp, String initParameter)
    {
      try
      {
        // FromNativeAction tests for this code, so the two must stay the same.
        ActionCode = GCoreActionCode.ac_MediaChannelSetupInfo;

        m_Channel    = initChannel;
        m_TimeStamp  = initTimeStamp;
        m_Parameter  = initParameter;
      }
      catch
      {
        // Disposes the base part and rethrows when an assignment throws.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aChannel</summary>
    public ElleviaMediaChannelID aChannel { get { return m_Channel; } set { m_Channel = value; } }
    /// <summary>aTimeStamp</summary>
    public DateTimeOffset     aTimeStamp { get { return m_TimeStamp; } set { m_TimeStamp = value; } }
    /// <summary>aParameter</summary>
    public String aParameter { get { return m_Parameter; } set { m_Parameter = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Returns null without writing parameters when Module1 returns null.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Channel", aChannel);
              // Written as a DateTimeOffset and read back with GetDateTime under "TimeStamp".
              Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
              Module1.SetParameter(nativeAction, "Parameter", aParameter);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_MediaChannelSetupInfo; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_MediaChannelSetupInfo FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Returns null unless the action carries ac_MediaChannelSetupInfo.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_MediaChannelSetupInfo))
          {
              // Only TimeStamp uses GetValueOrDefault. The channel and the parameter string are
              // taken as Module1 returns them.
              GCore_Action_MediaChannelSetupInfo action = new GCore_Action_MediaChannelSetupInfo(
                  Module1.GetMediaChannel(nativeAction, "Channel"),
                  Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "Parameter"));
              // Copies the native properties onto the new instance after construction.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

}

#endregion // ALVEZO.Ellevia.Wrapper.ActionsGroup.Video
