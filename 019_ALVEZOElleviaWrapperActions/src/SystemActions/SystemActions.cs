/*
 * Wraps each system and user event of the GCore action group in a managed class that converts both
 * ways between its typed values and a native ElleviaPLC.CElleviaAction. Each constructor tags the
 * instance with its GCoreActionCode and stores the values it is given. ToNativeAction asks Module1
 * to create a native action for the instance and, when that succeeds, writes every value as a
 * named parameter. The static FromNativeAction accepts only an action with the matching code,
 * reads the same names back, builds a new instance and then copies the native properties onto it.
 * Enum values cross as integers and are cast back on read, and missing non-nullable values fall
 * back to their type defaults. The names used in each pair of methods must match for a value to
 * survive a round trip.
 */
using System;
using System.Linq;

#region ALVEZO.Ellevia.Wrapper.ActionsGroup.System

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions // GroupGCoreSystem:ActionsGroup.System
{
  #region GCore_Action_SystemSettingsChanged

  /// <summary>
  /// Event: GCore_Action_SystemSettingsChanged (ac_SystemSettingsChanged)
  /// Notifiy change of the GCore setup:
  /// - aSetupChanged
  /// - aUser1
  /// - aUser2
  /// - aHost
  /// - aTimeRangeChanged
  /// - aTimeRange
  /// - aLicenceChanged
  /// - aDate: system time when the setup was changed
  /// </summary>
  public class GCore_Action_SystemSettingsChanged : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Backing field for aSetupChanged. ToNativeAction reads values through the public properties
    /// at call time, so a value changed after construction is the one that gets written.
    /// </summary>
    private Boolean      m_SetupChanged;
    private String       m_User1;
    private String       m_User2;
    private String       m_Host;
    private Boolean      m_TimeRangeChanged;
    /// <summary>
    /// Crosses to and from the native action as an ElleviaResourceID with no default substitution,
    /// unlike the Boolean and date fields of this class.
    /// </summary>
    private ElleviaResourceID m_TimeRange;
    private Boolean      m_LicenceChanged;
    /// <summary>
    /// When FromNativeAction finds no Date parameter, this holds default(DateTimeOffset), which is
    /// DateTimeOffset.MinValue with a zero offset.
    /// </summary>
    private DateTimeOffset m_Date;

    #endregion

    #region Constructors

    /// <summary>
    /// Stores the arguments as given without checking them. Null strings and default IDs are kept
    /// and later handed to SetParameter as they are.
    /// </summary>
    public GCore_Action_SystemSettingsChanged(
      Boolean     initSetupChanged,
       String     initUser1,
       String     initUser2,
       String     initHost,
      Boolean     initTimeRangeChanged,
      ElleviaResourceID initTimeRange,
      Boolean     initLicenceChanged,
      DateTimeOffset initDate)
    {
      try
      {
        // FromNativeAction tests for this same code with Module1.IsAction. If the two ever name
        // different events, instances written by ToNativeAction stop decoding back into this
        // class.
        ActionCode = GCoreActionCode.ac_SystemSettingsChanged;

        m_SetupChanged     = initSetupChanged;
        m_User1            = initUser1;
        m_User2            = initUser2;
        m_Host             = initHost;
        m_TimeRangeChanged = initTimeRangeChanged;
        m_TimeRange        = initTimeRange;
        m_LicenceChanged   = initLicenceChanged;
        m_Date             = initDate;
      }
      catch
      {
        // If setting the code or any field throws, the base part is disposed before the exception
        // is rethrown. The bare throw keeps the original stack trace, and the caller never
        // receives the half-built instance.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aSetupChanged</summary>
    public Boolean  aSetupChanged { get { return m_SetupChanged; } set { m_SetupChanged = value; } }
    /// <summary>aUser1</summary>
    public String   aUser1 { get { return m_User1; } set { m_User1 = value; } }
    /// <summary>aUser2</summary>
    public String   aUser2 { get { return m_User2; } set { m_User2 = value; } }
    /// <summary>aHost</summary>
    public String   aHost { get { return m_Host; } set { m_Host = value; } }
    /// <summary>aTimeRangeChanged</summary>
    public Boolean  aTimeRangeChanged { get { return m_TimeRangeChanged; } set { m_TimeRangeChanged = value; } }
    /// <summary>aTimeRange</summary>
    public ElleviaResourceID aTimeRange { get { return m_TimeRange; } set { m_TimeRange = value; } }
    /// <summary>aLicenceChanged</summary>
    public Boolean  aLicenceChanged { get { return m_LicenceChanged; } set { m_LicenceChanged = value; } }
    /// <summary>aDate</summary>
    public DateTimeOffset        aDate { get { return m_Date; } set { m_Date = value; } }
      
    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Module1 builds the native action from this instance. A null result skips every
          // parameter write and is returned as it is, so callers must check the pointer before
          // using it.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // Each name written here is read back under the same name in FromNativeAction.
              // Renaming only one side makes that value decode to its default, for example false
              // for SetupChanged.
              Module1.SetParameter(nativeAction, "SetupChanged", aSetupChanged);
              Module1.SetParameter(nativeAction, "User1", aUser1);
              Module1.SetParameter(nativeAction, "User2", aUser2);
              Module1.SetParameter(nativeAction, "Host", aHost);
              Module1.SetParameter(nativeAction, "TimeRangeChanged", aTimeRangeChanged);
              // The resource ID is handed over in its own type rather than converted, which
              // matches the Module1.GetResource call on the read side.
              Module1.SetParameter(nativeAction, "TimeRange", aTimeRange);
              Module1.SetParameter(nativeAction, "LicenceChanged", aLicenceChanged);
              // Written as a DateTimeOffset and read back with Module1.GetDateTime under the same
              // "Date" name.
              Module1.SetParameter(nativeAction, "Date", aDate);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_SystemSettingsChanged; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_SystemSettingsChanged FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Only an action carrying ac_SystemSettingsChanged is decoded. Any other code skips
          // straight to the null return, so a caller can probe an unknown action with this method.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SystemSettingsChanged))
          {
              // The three Booleans and the date go through GetValueOrDefault, so missing ones
              // become false and DateTimeOffset.MinValue. The strings and the resource ID are
              // passed on exactly as Module1 returns them. For example, an action without
              // LicenceChanged decodes with aLicenceChanged false, which is the same result as an
              // explicit false.
              GCore_Action_SystemSettingsChanged action = new GCore_Action_SystemSettingsChanged(
                  Module1.GetBoolean(nativeAction, "SetupChanged").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "User1"),
                  Module1.GetString(nativeAction, "User2"),
                  Module1.GetString(nativeAction, "Host"),
                  Module1.GetBoolean(nativeAction, "TimeRangeChanged").GetValueOrDefault(),
                  Module1.GetResource(nativeAction, "TimeRange"),
                  Module1.GetBoolean(nativeAction, "LicenceChanged").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "Date").GetValueOrDefault());
              // Properties can only be copied after the constructor has run, because
              // GetPropertiesFromNativeAction is called on the new instance. The assignment
              // replaces whatever Properties held before.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // Null here only means the action code did not match. Errors raised while reading a
          // matching action are not turned into null.
          return null;
      }
  }

  #endregion

  #region GCore_Action_SystemStarted

  /// <summary>
  /// Event: GCore_Action_SystemStarted (ac_SystemStarted)
  /// System starting
  /// - aDate
  /// </summary>
  public class GCore_Action_SystemStarted : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// The only payload of this event. A native action without Date decodes to
    /// DateTimeOffset.MinValue rather than failing.
    /// </summary>
    private DateTimeOffset m_Date;

    #endregion

    #region Constructors

    /// <summary>
    /// Sets ac_SystemStarted and the date. An exception in either step disposes the base part and
    /// is rethrown.
    /// </summary>
    public GCore_Action_SystemStarted(DateTimeOffset initDate)
    {
      try
      {
        // Must stay equal to the code checked in FromNativeAction below, or this event will not
        // round-trip.
        ActionCode = GCoreActionCode.ac_SystemStarted;

        m_Date = initDate;
      }
      catch
      {
        base.Dispose(true); 
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aDate</summary>
    public DateTimeOffset aDate { get { return m_Date; } set { m_Date = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // A null result from Module1.CreateNativeAction is passed straight back without writing
          // Date.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // Written under "Date", the same name FromNativeAction reads with GetDateTime.
              Module1.SetParameter(nativeAction, "Date", aDate);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_SystemStarted; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_SystemStarted FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Any action code other than ac_SystemStarted leads to the null return.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SystemStarted))
          {
              // GetValueOrDefault turns a missing Date into DateTimeOffset.MinValue, so decoding
              // never yields a null date.
              GCore_Action_SystemStarted action = new GCore_Action_SystemStarted(
                  Module1.GetDateTime(nativeAction, "Date").GetValueOrDefault());
              // Runs after construction because it needs the new instance. It overwrites
              // Properties with the values read from the native action.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_SystemTerminating

  /// <summary>
  /// Event: GCore_Action_SystemTerminating (ac_SystemTerminating)
  /// System is terminating:
  /// - aDate
  /// - aWindowsShutdown
  /// </summary>
  public class GCore_Action_SystemTerminating : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Read back with GetValueOrDefault, so an absent Date becomes DateTimeOffset.MinValue.
    /// </summary>
    private DateTimeOffset m_Date;
    /// <summary>
    /// A missing WindowsShutdown parameter decodes as false, which looks the same as an explicit
    /// false.
    /// </summary>
    private Boolean      m_WindowsShutdown;

    #endregion

    #region Constructors

    /// <summary>
    /// Takes the two payload values in the same order that FromNativeAction passes them.
    /// </summary>
    public GCore_Action_SystemTerminating(DateTimeOffset initDate, Boolean initWindowsShutdown)
    {
      try
      {
        // This code is the one that FromNativeAction checks for, so the two must stay in step.
        ActionCode = GCoreActionCode.ac_SystemTerminating;

        m_Date             = initDate;
        m_WindowsShutdown  = initWindowsShutdown;
      }
      catch
      {
        // Disposes the base part and rethrows if setting the code or a field fails, so no partly
        // set instance escapes.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aDate</summary>
    public DateTimeOffset  aDate { get { return m_Date; } set { m_Date = value; } }
    /// <summary>aWindowsShutdown</summary>
    public Boolean       aWindowsShutdown { get { return m_WindowsShutdown; } set { m_WindowsShutdown = value; } }

    #endregion
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // No parameters are written when Module1 returns null, and the null pointer is returned
          // unchanged.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Date", aDate);
              // Stored as a Boolean under "WindowsShutdown" and read back with GetBoolean under
              // the same name.
              Module1.SetParameter(nativeAction, "WindowsShutdown", aWindowsShutdown);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_SystemTerminating; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_SystemTerminating FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Decodes only ac_SystemTerminating actions and returns null for every other code.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SystemTerminating))
          {
              // Both values use GetValueOrDefault, so an action with neither parameter still
              // decodes, as DateTimeOffset.MinValue and false.
              GCore_Action_SystemTerminating action = new GCore_Action_SystemTerminating(
                  Module1.GetDateTime(nativeAction, "Date").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "WindowsShutdown").GetValueOrDefault());
              // Copies the native properties onto the instance after the constructor has finished.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_SystemTimerStart

  /// <summary>
  /// Event: GCore_Action_SystemTimerStart (ac_SystemTimerStart)
  /// timer started:
  /// - aTimerID: ID of timer
  /// - aTimerName: name of timer
  /// </summary>
  public class GCore_Action_SystemTimerStart : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Decoded with GetValueOrDefault, so a missing TimerID reads as 0 and cannot be told apart
    /// from a timer whose ID really is 0.
    /// </summary>
    private Int32     m_TimerID;
    /// <summary>
    /// Kept exactly as Module1.GetString returns it, with no default substitution on decode.
    /// </summary>
    private String    m_TimerName;

    #endregion

    #region Constructors

    /// <summary>
    /// The payload is identical to that of GCore_Action_SystemTimerStop, so only the action code
    /// set below tells the two events apart.
    /// </summary>
    public GCore_Action_SystemTimerStart(Int32 initTimerID, String initTimerName)
    {
      try
      {
        // ac_SystemTimerStart here and in FromNativeAction. Using the stop code in either place
        // would make a start event decode as the other class.
        ActionCode = GCoreActionCode.ac_SystemTimerStart;

        m_TimerID    = initTimerID;
        m_TimerName  = initTimerName;
      }
      catch
      {
        // Disposes the base part and rethrows the original exception if construction fails.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aTimerID</summary>
    public Int32  aTimerID { get { return m_TimerID; } set { m_TimerID = value; } }
    /// <summary>aTimerName</summary>
    public String aTimerName { get { return m_TimerName; } set { m_TimerName = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // The instance itself is handed to Module1, which creates the native action. When the
          // result is null, neither timer value is written.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // Written as an Int32 under "TimerID", matching the GetInt32 read in
              // FromNativeAction.
              Module1.SetParameter(nativeAction, "TimerID", aTimerID);
              Module1.SetParameter(nativeAction, "TimerName", aTimerName);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_SystemTimerStart; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_SystemTimerStart FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Returns null unless the action carries ac_SystemTimerStart.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SystemTimerStart))
          {
              // TimerID falls back to 0 when absent, while TimerName may come back null if Module1
              // finds no such string.
              GCore_Action_SystemTimerStart action = new GCore_Action_SystemTimerStart(
                  Module1.GetInt32(nativeAction, "TimerID").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "TimerName"));
              // Properties are read from the same native action after the typed values, onto the
              // freshly built instance.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_SystemTimerStop

  /// <summary>
  /// Event: GCore_Action_SystemTimerStop (ac_SystemTimerStop)
  /// timer stopped:
  /// - aTimerID: ID of timer
  /// - aTimerName: name of timer
  /// </summary>
  public class GCore_Action_SystemTimerStop : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Same handling as in the start event: a missing TimerID decodes as 0.
    /// </summary>
    private Int32     m_TimerID;
    private String    m_TimerName;

    #endregion

    #region Constructors

    /// <summary>
    /// Mirrors GCore_Action_SystemTimerStart field for field. The distinction between the two rests
    /// entirely on the action code.
    /// </summary>
    public GCore_Action_SystemTimerStop(Int32 initTimerID, String initTimerName)
    {
      try
      {
        // Checked again by IsAction in FromNativeAction, so both places must keep
        // ac_SystemTimerStop.
        ActionCode = GCoreActionCode.ac_SystemTimerStop;

        m_TimerID    = initTimerID;
        m_TimerName  = initTimerName;
      }
      catch
      {
        // Releases the base part before rethrowing when an assignment throws.
        base.Dispose(true); 
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aTimerID</summary>
    public Int32   aTimerID { get { return m_TimerID; } set { m_TimerID = value; } }
    /// <summary>aTimerName</summary>
    public String  aTimerName { get { return m_TimerName; } set { m_TimerName = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // A null result from Module1 comes back without any parameters being set.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // TimerID and TimerName use the same parameter names as the start event. Only the
              // action code differs between the two native actions.
              Module1.SetParameter(nativeAction, "TimerID", aTimerID);
              Module1.SetParameter(nativeAction, "TimerName", aTimerName);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_SystemTimerStop; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_SystemTimerStop FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // An action with any other code, including ac_SystemTimerStart, yields null here.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SystemTimerStop))
          {
              // Reads "TimerID" with GetValueOrDefault, so an absent value becomes 0, and reads
              // "TimerName" as returned.
              GCore_Action_SystemTimerStop action = new GCore_Action_SystemTimerStop(
                  Module1.GetInt32(nativeAction, "TimerID").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "TimerName"));
              // Fills Properties from the native action once the instance exists.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_SystemWarning

  /// <summary>
  /// Event: GCore_Action_SystemWarning (ac_SystemWarning)
  /// GCore-Warning:
  /// - aSource: source of error/warning 
  /// - aMessage: message code
  /// - aWindowsError: OS-Errorcode
  /// - aDescription
  /// - aXMLInfo
  /// </summary>
  public class GCore_Action_SystemWarning : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Enum values travel as Int32. A missing Source or Message decodes to the enum value 0,
    /// whether or not the enum defines a member with that value.
    /// </summary>
    private ElleviaPlcMessageSource      m_Source;
    private ElleviaPlcMessageCode        m_Message;
    /// <summary>
    /// Nullable so that an absent Windows error stays null through a round trip instead of turning
    /// into 0.
    /// </summary>
    private Nullable<Int32>        m_WindowsError;
    private String m_Description;
    /// <summary>
    /// Passed through as a plain string in both directions. This code never parses it as XML.
    /// </summary>
    private String m_XMLInfo;

    #endregion

    #region Constructors

    /// <summary>
    /// Accepts the enums, the optional error code and the two strings without validating any of
    /// them.
    /// </summary>
    public GCore_Action_SystemWarning(
       ElleviaPlcMessageSource      initSource,
       ElleviaPlcMessageCode        initMessage,
      Nullable<Int32>        initWindowsError,
      String initDescription,
      String initXMLInfo)
    {
      try
      {
        // FromNativeAction accepts only actions carrying this code, so both places must stay the
        // same.
        ActionCode = GCoreActionCode.ac_SystemWarning;

        m_Source         = initSource;
        m_Message        = initMessage;
        m_WindowsError   = initWindowsError;
        m_Description    = initDescription;
        m_XMLInfo        = initXMLInfo;
      }
      catch
      {
        // Disposes the base part before rethrowing if the code or a field cannot be set.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aSource</summary>
    public  ElleviaPlcMessageSource    aSource { get { return m_Source; } set { m_Source = value; } }
    /// <summary>aMessage</summary>
    public  ElleviaPlcMessageCode      aMessage { get { return m_Message; } set { m_Message = value; } }
    /// <summary>aWindowsError</summary>
    public Nullable<Int32>         aWindowsError { get { return m_WindowsError; } set { m_WindowsError = value; } }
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
          // Parameters are written only when Module1 returns a native action; a null result is
          // returned unchanged.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // Cast to int because the native parameter holds an integer. FromNativeAction casts
              // the Int32 back to ElleviaPlcMessageSource, so the underlying number is what must
              // stay stable.
              Module1.SetParameter(nativeAction, "Source", (int)aSource);
              Module1.SetParameter(nativeAction, "Message", (int)aMessage);
              // Handed over as an int? without a fallback. The matching read also keeps null, so
              // "no Windows error" survives the round trip.
              Module1.SetParameter(nativeAction, "WindowsError", aWindowsError);
              Module1.SetParameter(nativeAction, "Description", aDescription);
              Module1.SetParameter(nativeAction, "XMLInfo", aXMLInfo);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_SystemWarning; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_SystemWarning FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Only ac_SystemWarning is decoded; every other code returns null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SystemWarning))
          {
              // Source and Message go through GetValueOrDefault before the enum cast, but
              // WindowsError does not. For example, an action holding only Message 5 decodes with
              // aSource equal to (ElleviaPlcMessageSource)0, aMessage equal to
              // (ElleviaPlcMessageCode)5 and aWindowsError null.
              GCore_Action_SystemWarning action = new GCore_Action_SystemWarning(
                  (ElleviaPlcMessageSource)Module1.GetInt32(nativeAction, "Source").GetValueOrDefault(),
                  (ElleviaPlcMessageCode)Module1.GetInt32(nativeAction, "Message").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "WindowsError"),
                  Module1.GetString(nativeAction, "Description"),
                  Module1.GetString(nativeAction, "XMLInfo"));
              // Properties are copied after the typed values, onto the new instance.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_TransferBinaryBuffer

  /// <summary>
  /// Event: GCore_Action_TransferBinaryBuffer (ac_TransferBinaryBuffer)
  /// command from GCore to ElleviaCP to Transfer a binary buffer to a remote host via TCP (map):
  /// - aInternalHandle
  /// - aParameter: serialized command parameters
  /// </summary>
  public class GCore_Action_TransferBinaryBuffer : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Read back with GetValueOrDefault, so an absent handle yields default(Guid) rather than a
    /// null value.
    /// </summary>
    private Guid      m_InternalHandle;
    /// <summary>
    /// The serialized parameters are carried as an opaque string. This class neither parses nor
    /// checks their content.
    /// </summary>
    private String    m_Parameter;
    
    #endregion

    #region Constructors

    /// <summary>
    /// Stores the handle and the parameter string. Nothing here creates the handle or ties it to a
    /// buffer.
    /// </summary>
    public GCore_Action_TransferBinaryBuffer(Guid initInternalHandle, String initParameter)
    {
      try
      {
        // The same code must be tested in FromNativeAction for this action to round-trip.
        ActionCode = GCoreActionCode.ac_TransferBinaryBuffer;

        m_InternalHandle = initInternalHandle;
        m_Parameter      = initParameter;
      }
      catch
      {
        // Construction failures dispose the base part and then rethrow.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aInternalHandle</summary>
    public Guid   aInternalHandle { get { return m_InternalHandle; } set { m_InternalHandle = value; } }
    /// <summary>aParameter</summary>
    public String  aParameter { get { return m_Parameter; } set { m_Parameter = value; } }

    #endregion
    
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // When Module1 cannot create the native action, null is returned without setting either
          // parameter.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // The Guid is written in its own type and read back with Module1.GetGuid under
              // "InternalHandle".
              Module1.SetParameter(nativeAction, "InternalHandle", aInternalHandle);
              Module1.SetParameter(nativeAction, "Parameter", aParameter);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_TransferBinaryBuffer; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_TransferBinaryBuffer FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Returns null for any action that is not ac_TransferBinaryBuffer, including
          // ac_TransferBinaryChannelBuffer.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_TransferBinaryBuffer))
          {
              // The handle falls back to default(Guid) when missing, while the parameter string is
              // passed on as GetString returns it.
              GCore_Action_TransferBinaryBuffer action = new GCore_Action_TransferBinaryBuffer(
                  Module1.GetGuid(nativeAction, "InternalHandle").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "Parameter"));
              // Copies the native properties onto the instance once it has been built.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_TransferBinaryChannelBuffer

  /// <summary>
  /// Event: GCore_Action_TransferBinaryChannelBuffer (ac_TransferBinaryChannelBuffer)
  /// command from GCore to ElleviaCP to Transfer a binary buffer to a client connected to the given video channel (map):
  /// - aChannel
  /// - aInternalHandle
  /// - aParameter: serialized command parameters
  /// </summary>
  public class GCore_Action_TransferBinaryChannelBuffer : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Carried in its own type by SetParameter and Module1.GetMediaChannel, with no conversion or
    /// default substitution.
    /// </summary>
    private ElleviaMediaChannelID m_Channel;
    private Guid      m_InternalHandle;
    private String m_Parameter;

    #endregion

    #region Constructors

    /// <summary>
    /// Like GCore_Action_TransferBinaryBuffer but with a channel in front. The three arguments
    /// match the order FromNativeAction reads them in.
    /// </summary>
    public GCore_Action_TransferBinaryChannelBuffer(ElleviaMediaChannelID initChannel, Guid initInternalHandle, String initParameter)
    {
      try
      {
        // Keeps this event distinct from ac_TransferBinaryBuffer, even though both share the
        // InternalHandle and Parameter names.
        ActionCode = GCoreActionCode.ac_TransferBinaryChannelBuffer;

        m_Channel        = initChannel;
        m_InternalHandle = initInternalHandle;
        m_Parameter      = initParameter;
      }
      catch
      {
        // Disposes the base part and rethrows if any assignment fails.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aChannel</summary>
    public ElleviaMediaChannelID aChannel { get { return m_Channel; } set { m_Channel = value; } }
    /// <summary>aInternalHandle</summary>
    public Guid   aInternalHandle { get { return m_InternalHandle; } set { m_InternalHandle = value; } }
    /// <summary>aParameter</summary>
    public String  aParameter { get { return m_Parameter; } set { m_Parameter = value; } }

    #endregion
    
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // A null native action is returned before any of the three parameters are written.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // The channel ID is written first. Order does not matter to the reader, which looks
              // each value up by name.
              Module1.SetParameter(nativeAction, "Channel", aChannel);
              Module1.SetParameter(nativeAction, "InternalHandle", aInternalHandle);
              Module1.SetParameter(nativeAction, "Parameter", aParameter);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_TransferBinaryChannelBuffer; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_TransferBinaryChannelBuffer FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Decodes only ac_TransferBinaryChannelBuffer and returns null otherwise.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_TransferBinaryChannelBuffer))
          {
              // Only InternalHandle gets a default, default(Guid), when it is missing. Channel and
              // Parameter are used as Module1 returns them.
              GCore_Action_TransferBinaryChannelBuffer action = new GCore_Action_TransferBinaryChannelBuffer(
                  Module1.GetMediaChannel(nativeAction, "Channel"),
                  Module1.GetGuid(nativeAction, "InternalHandle").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "Parameter"));
              // Properties come from the same native action and are set after construction.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_UserLogin

  /// <summary>
  /// Event: GCore_Action_UserLogin (ac_UserLogin)
  /// GCore-User authenticated
  /// - aUser1: user-name
  /// - aUser2: second part of user-name for storing the name of the current Server/Client application 
  /// - aHost: host IP-address
  /// - aClientHost
  /// - aClientType
  /// - aClientAccount
  /// </summary>
  public class GCore_Action_UserLogin : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// The login and logout events share this same set of fields and parameter names. Only the
    /// action code and, for failed logins, RejectReason differ.
    /// </summary>
    private String       m_User1;
    private String       m_User2;
    private String       m_Host;
    private String       m_ClientHost;
    /// <summary>
    /// Nullable so that an unknown client type is sent as a null int? parameter and read back as
    /// null, rather than as the enum value 0.
    /// </summary>
    private Nullable<ElleviaPlcClientType> m_ClientType;
    private String       m_ClientAccount;

    #endregion

    #region Constructors

    /// <summary>
    /// Takes the five strings and the optional client type without checks, so null strings are
    /// stored as they are.
    /// </summary>
    public GCore_Action_UserLogin(
      String        initUser1,
      String        initUser2,
      String        initHost,
      String        initClientHost,
      Nullable<ElleviaPlcClientType> initClientType,
      String        initClientAccount)
    {
      try
      {
        // Must match the code tested in FromNativeAction. A logout or failed-login code would send
        // the action to another class.
        ActionCode = GCoreActionCode.ac_UserLogin;

        m_User1          = initUser1;
        m_User2          = initUser2;
        m_Host           = initHost;
        m_ClientHost     = initClientHost;
        m_ClientType     = initClientType;
        m_ClientAccount  = initClientAccount;
      }
      catch
      {
        // Disposes the base part and rethrows the exception if construction fails.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aUser1</summary>
    public String        aUser1 { get { return m_User1; } set { m_User1 = value; } }
    /// <summary>aUser2</summary>
    public String        aUser2 { get { return m_User2; } set { m_User2 = value; } }
    /// <summary>aHost</summary>
    public String        aHost { get { return m_Host; } set { m_Host = value; } }
    /// <summary>aClientHost</summary>
    public String        aClientHost { get { return m_ClientHost; } set { m_ClientHost = value; } }
    /// <summary>aClientType</summary>
    public Nullable<ElleviaPlcClientType> aClientType { get { return m_ClientType; } set { m_ClientType = value; } }
    /// <summary>aClientAccount</summary>
    public String        aClientAccount { get { return m_ClientAccount; } set { m_ClientAccount = value; } }
 
    #endregion
    
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Module1 creates the native action for this instance. When the result is null, no
          // parameters are set.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // User1, User2 and Host use the same parameter names as in
              // GCore_Action_SystemSettingsChanged and the other user events.
              Module1.SetParameter(nativeAction, "User1", aUser1);
              Module1.SetParameter(nativeAction, "User2", aUser2);
              Module1.SetParameter(nativeAction, "Host", aHost);
              Module1.SetParameter(nativeAction, "ClientHost", aClientHost);
              // The (int?) cast keeps null as null and sends a set value as its underlying
              // integer.
              Module1.SetParameter(nativeAction, "ClientType", (int?)aClientType);
              Module1.SetParameter(nativeAction, "ClientAccount", aClientAccount);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_UserLogin; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_UserLogin FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Only ac_UserLogin actions are decoded; other codes yield null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_UserLogin))
          {
              // (Nullable<ElleviaPlcClientType>) applied to the int? from GetInt32 maps null to
              // null and 3 to (ElleviaPlcClientType)3. The five strings are taken as GetString
              // returns them.
              GCore_Action_UserLogin action = new GCore_Action_UserLogin(
                  Module1.GetString(nativeAction, "User1"),
                  Module1.GetString(nativeAction, "User2"),
                  Module1.GetString(nativeAction, "Host"),
                  Module1.GetString(nativeAction, "ClientHost"),
                  (Nullable<ElleviaPlcClientType>)Module1.GetInt32(nativeAction, "ClientType"),
                  Module1.GetString(nativeAction, "ClientAccount"));
              // Copies the native properties after the typed values are in place.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_UserLoginFailed

  /// <summary>
  /// Event: GCore_Action_UserLoginFailed (ac_UserLoginFailed)
  /// GCore-User authentification failed
  /// - aUser1: user-name
  /// - aUser2: second part of user-name for storing the name of the current Server/Client application 
  /// - aHost: host IP-address
  /// - aRejectReason
  /// - aClientHost
  /// - aClientType
  /// - aClientAccount
  /// </summary>
  public class GCore_Action_UserLoginFailed : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Same user, host and client fields as GCore_Action_UserLogin, plus the reject reason.
    /// </summary>
    private String     m_User1;
    private String     m_User2;       
    private String     m_Host;
    /// <summary>
    /// Not nullable: a missing RejectReason decodes to the ElleviaUserLoginFailureCode value 0,
    /// unlike m_ClientType, which stays null.
    /// </summary>
    private ElleviaUserLoginFailureCode m_RejectReason;
    private String     m_ClientHost;
    private Nullable<ElleviaPlcClientType> m_ClientType;
    private String     m_ClientAccount;

    #endregion

    #region Constructors

    /// <summary>
    /// The reject reason sits fourth, between host and client host, matching the argument order
    /// used in FromNativeAction.
    /// </summary>
    public GCore_Action_UserLoginFailed(
       String     initUser1,
       String     initUser2,       
       String     initHost,
       ElleviaUserLoginFailureCode initRejectReason,
      String     initClientHost,
      Nullable<ElleviaPlcClientType> initClientType,
      String     initClientAccount)
    {
      try
      {
        // ac_UserLoginFailed must match the IsAction test below.
        ActionCode = GCoreActionCode.ac_UserLoginFailed;

        m_User1          = initUser1;
        m_User2          = initUser2;
        m_Host           = initHost;
        m_RejectReason   = initRejectReason;
        m_ClientHost     = initClientHost;
        m_ClientType     = initClientType;
        m_ClientAccount  = initClientAccount;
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

    /// <summary>aUser1</summary>
    public String                   aUser1 { get { return m_User1; } set { m_User1 = value; } }
    /// <summary>aUser2</summary>
    public String                   aUser2 { get { return m_User2; } set { m_User2 = value; } }
    /// <summary>aHost</summary>
    public String                   aHost { get { return m_Host; } set { m_Host = value; } }
    /// <summary>aRejectReason</summary>
    public ElleviaUserLoginFailureCode aRejectReason { get { return m_RejectReason; } set { m_RejectReason = value; } }
    /// <summary>aClientHost</summary>
    public String                   aClientHost { get { return m_ClientHost; } set { m_ClientHost = value; } }
    /// <summary>aClientType</summary>
    public Nullable<ElleviaPlcClientType> aClientType { get { return m_ClientType; } set { m_ClientType = value; } }
    /// <summary>aClientAccount</summary>
    public String                   aClientAccount { get { return m_ClientAccount; } set { m_ClientAccount = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // No parameters are written when Module1 returns a null native action.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "User1", aUser1);
              Module1.SetParameter(nativeAction, "User2", aUser2);
              Module1.SetParameter(nativeAction, "Host", aHost);
              // The failure code crosses as a plain int. FromNativeAction casts it back to
              // ElleviaUserLoginFailureCode after GetValueOrDefault.
              Module1.SetParameter(nativeAction, "RejectReason", (int)aRejectReason);
              Module1.SetParameter(nativeAction, "ClientHost", aClientHost);
              // An unset client type is written as a null int? rather than as 0.
              Module1.SetParameter(nativeAction, "ClientType", (int?)aClientType);
              Module1.SetParameter(nativeAction, "ClientAccount", aClientAccount);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_UserLoginFailed; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_UserLoginFailed FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Returns null unless the action carries ac_UserLoginFailed.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_UserLoginFailed))
          {
              // RejectReason uses GetValueOrDefault, so an absent reason becomes value 0, while
              // ClientType keeps null. For example, an action with ClientType 2 and no
              // RejectReason decodes with aRejectReason (ElleviaUserLoginFailureCode)0 and
              // aClientType (ElleviaPlcClientType)2.
              GCore_Action_UserLoginFailed action = new GCore_Action_UserLoginFailed(
                  Module1.GetString(nativeAction, "User1"),
                  Module1.GetString(nativeAction, "User2"),
                  Module1.GetString(nativeAction, "Host"),
                  (ElleviaUserLoginFailureCode)Module1.GetInt32(nativeAction, "RejectReason").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "ClientHost"),
                  (Nullable<ElleviaPlcClientType>)Module1.GetInt32(nativeAction, "ClientType"),
                  Module1.GetString(nativeAction, "ClientAccount"));
              // Fills Properties from the native action once the instance exists.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

  #region GCore_Action_UserLogout

  /// <summary>
  /// Event: GCore_Action_UserLogout (ac_UserLogout)
  /// GCore-User logged out/connection lost/clientforced logout 
  /// - aUser1: user-name
  /// - aUser2: second part of user-name for storing the name of the current Server/Client application 
  /// - aHost: host IP-address
  /// - aClientHost
  /// - aClientType
  /// - aClientAccount
  /// </summary>
  public class GCore_Action_UserLogout : ElleviaAction
  {
    #region private Fields

    /// <summary>
    /// Field for field the same as GCore_Action_UserLogin. The two classes differ only in the
    /// action code.
    /// </summary>
    private  String     m_User1;
    private  String     m_User2;
    private  String     m_Host;
    private  String     m_ClientHost;
    /// <summary>
    /// Nullable so that a missing client type stays null after decoding instead of becoming 0.
    /// </summary>
    private  Nullable<ElleviaPlcClientType> m_ClientType;
    private  String     m_ClientAccount;

    #endregion

    #region Constructors

    /// <summary>
    /// Stores the six values as given; no argument is validated.
    /// </summary>
    public GCore_Action_UserLogout(
      String     initUser1,
      String     initUser2,
      String     initHost,
      String     initClientHost,
      Nullable<ElleviaPlcClientType> initClientType,
      String     initClientAccount)
    {
      try
      {
        // This code alone separates a logout from a login at the native level, because the
        // parameter names are identical.
        ActionCode = GCoreActionCode.ac_UserLogout;

        m_User1          = initUser1;
        m_User2          = initUser2;
        m_Host           = initHost;
        m_ClientHost     = initClientHost;
        m_ClientType     = initClientType;
        m_ClientAccount  = initClientAccount;
      }
      catch
      {
        // Disposes the base part before rethrowing the original exception.
        base.Dispose(true);
        throw;
      }
    }

    #endregion

    #region public Members

    /// <summary>aUser1</summary>
    public string aUser1 { get { return m_User1; } set { m_User1 = value; } }
    /// <summary>aUser2</summary>
    public string aUser2 { get { return m_User2; } set { m_User2 = value; } }
    /// <summary>aHost</summary>
    public string aHost { get { return m_Host; } set { m_Host = value; } }
    /// <summary>aClientHost</summary>
    public string aClientHost { get { return m_ClientHost; } set { m_ClientHost = value; } }
    /// <summary>aClientType</summary>
    public Nullable<ElleviaPlcClientType> aClientType { get { return m_ClientType; } set { m_ClientType = value; } }
    /// <summary>aClientAccount</summary>
    public string aClientAccount { get { return m_ClientAccount; } set { m_ClientAccount = value; } }

    #endregion

      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // When Module1 returns null, that null is returned without writing any parameter.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // Uses the same names as the login events, so a matching read under another code
              // would find the same values.
              Module1.SetParameter(nativeAction, "User1", aUser1);
              Module1.SetParameter(nativeAction, "User2", aUser2);
              Module1.SetParameter(nativeAction, "Host", aHost);
              Module1.SetParameter(nativeAction, "ClientHost", aClientHost);
              // Sent as an int?, so a null client type reaches the native action as null, not as
              // 0.
              Module1.SetParameter(nativeAction, "ClientType", (int?)aClientType);
              Module1.SetParameter(nativeAction, "ClientAccount", aClientAccount);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_UserLogout; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_UserLogout FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Only ac_UserLogout is accepted; other codes return null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_UserLogout))
          {
              // No value here uses GetValueOrDefault. The strings are passed through as they are,
              // and ClientType is converted from int? to the nullable enum, keeping null.
              GCore_Action_UserLogout action = new GCore_Action_UserLogout(
                  Module1.GetString(nativeAction, "User1"),
                  Module1.GetString(nativeAction, "User2"),
                  Module1.GetString(nativeAction, "Host"),
                  Module1.GetString(nativeAction, "ClientHost"),
                  (Nullable<ElleviaPlcClientType>)Module1.GetInt32(nativeAction, "ClientType"),
                  Module1.GetString(nativeAction, "ClientAccount"));
              // Properties are set after construction, on the new instance.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }

  #endregion

}

#endregion // ALVEZO.Ellevia.Wrapper.ActionsGroup.System
