/*
 * Carries recording statistics for one database ring: the no-recording flags, video and audio
 * rates, write-wait percentage, ring capacity, the oldest item's time, and two optional estimates.
 * ToNativeAction creates a native action and writes every field under a fixed name, sending the
 * ring as an int. FromNativeAction checks the action code, reads the same names, and casts the
 * ring number back to ElleviaPlcDatabaseRing. Required fields fall back to their defaults when a
 * value is absent. RecordingDepth and EstimatedRequiredCapacity stay nullable, so decoding keeps a
 * null instead of substituting a default.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
  /// <summary>
  /// ac_DatabaseRecordingInfoRing
  /// </summary>
  public class GCore_Action_DatabaseRecordingInfoRing : ElleviaAction
  {
    /// <summary>
    /// The ring is stored as the enum but written as its int value. On decode, an absent value
    /// becomes 0 and is cast to the enum even if no member has that value.
    /// </summary>
    private ElleviaPlcDatabaseRing _aDatabaseRing;
    /// <summary>
    /// The three flags are stored separately, and no rule here ties NoRecordingAtAll to the video
    /// and audio flags.
    /// </summary>
    private Boolean _aNoVideoRecording;
    private Boolean _aNoAudioRecording;
    private Boolean _aNoRecordingAtAll;
    /// <summary>
    /// The rates are unchecked doubles; a missing rate decodes to 0.0.
    /// </summary>
    private double _aVideoSamplesPerSecond;
    private double _aVideoMBPerSecond;
    private double _aAudioSamplesPerSecond;
    private double _aAudioMBPerSecond;
    /// <summary>
    /// This is kept as a double with no range enforced, so a value outside 0 to 100 is passed
    /// through.
    /// </summary>
    private double _aWriteWaitTimesPercent;
    /// <summary>
    /// Non-nullable, so a capacity that cannot be read decodes to 0.
    /// </summary>
    private Int64 _aRingCapacity;
    /// <summary>
    /// Non-nullable here, so a missing oldest-item time decodes to DateTimeOffset.MinValue. The
    /// total-statistics action keeps the same field nullable instead.
    /// </summary>
    private DateTimeOffset _aOldestItem;
    /// <summary>
    /// These two optional values use null to mean not supplied. Decoding keeps null because both
    /// readings are passed to the constructor without GetValueOrDefault.
    /// </summary>
    private double? _aRecordingDepth;
    private Int64? _aEstimatedRequiredCapacity;
  
    /// <summary>
    /// Constructor which sets all properties
    /// </summary>
    public GCore_Action_DatabaseRecordingInfoRing(ElleviaPlcDatabaseRing initDatabaseRing, [MarshalAs(UnmanagedType.U1)] Boolean initNoVideoRecording, [MarshalAs(UnmanagedType.U1)] Boolean initNoAudioRecording, [MarshalAs(UnmanagedType.U1)] Boolean initNoRecordingAtAll, double initVideoSamplesPerSecond, double initVideoMBPerSecond, double initAudioSamplesPerSecond, double initAudioMBPerSecond, double initWriteWaitTimesPercent, Int64 initRingCapacity, DateTimeOffset initOldestItem, double? initRecordingDepth, Int64? initEstimatedRequiredCapacity)
      : base()
    {

      // This code must match the one checked in FromNativeAction for a round trip to return this
      // type.
      ActionCode = GCoreActionCode.ac_DatabaseRecordingInfoRing;
      this._aDatabaseRing = initDatabaseRing;
      this._aNoVideoRecording = initNoVideoRecording;
      this._aNoAudioRecording = initNoAudioRecording;
      this._aNoRecordingAtAll = initNoRecordingAtAll;
      this._aVideoSamplesPerSecond = initVideoSamplesPerSecond;
      this._aVideoMBPerSecond = initVideoMBPerSecond;
      this._aAudioSamplesPerSecond = initAudioSamplesPerSecond;
      this._aAudioMBPerSecond = initAudioMBPerSecond;
      this._aWriteWaitTimesPercent = initWriteWaitTimesPercent;
      this._aRingCapacity = initRingCapacity;
      this._aOldestItem = initOldestItem;
      this._aRecordingDepth = initRecordingDepth;
      this._aEstimatedRequiredCapacity = initEstimatedRequiredCapacity;
      
    }

    /// <summary>
    /// Affected database ring
    /// </summary>
    public ElleviaPlcDatabaseRing aDatabaseRing
    {
      get { return this._aDatabaseRing; }
      set { this._aDatabaseRing = value; }
    }

    /// <summary>
    /// No video recording
    /// </summary>
    public Boolean aNoVideoRecording
    {
      // MarshalAs U1 marks each flag as a one-byte boolean for interop callers of these accessors.
      [return:MarshalAs(UnmanagedType.U1)]
      get { return this._aNoVideoRecording; }
      [param:MarshalAs(UnmanagedType.U1)]
      set { this._aNoVideoRecording = value; }
    }

    /// <summary>
    /// No audio recording
    /// </summary>
    public Boolean aNoAudioRecording
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get { return this._aNoAudioRecording; }
      [param:MarshalAs(UnmanagedType.U1)]
      set { this._aNoAudioRecording = value; }
    }

    /// <summary>
    /// No recording at all
    /// </summary>
    public Boolean aNoRecordingAtAll
    {
      [return:MarshalAs(UnmanagedType.U1)]
      get { return this._aNoRecordingAtAll; }
      [param:MarshalAs(UnmanagedType.U1)]
      set { this._aNoRecordingAtAll = value; }
    }

    /// <summary>
    /// Video samples per Second
    /// </summary>
    public double aVideoSamplesPerSecond
    {
      get { return this._aVideoSamplesPerSecond; }
      set { this._aVideoSamplesPerSecond = value; }
    }

    /// <summary>
    /// Video MBytes per Second
    /// </summary>
    public double aVideoMBPerSecond
    {
      get { return this._aVideoMBPerSecond; }
      set { this._aVideoMBPerSecond = value; }
    }

    /// <summary>
    /// Audio samples per Second
    /// </summary>
    public double aAudioSamplesPerSecond
    {
      get { return this._aAudioSamplesPerSecond; }
      set { this._aAudioSamplesPerSecond = value; }
    }

    /// <summary>
    /// Audio MBytes per Second
    /// </summary>
    public double aAudioMBPerSecond
    {
      get { return this._aAudioMBPerSecond; }
      set { this._aAudioMBPerSecond = value; }
    }

    /// <summary>
    /// Write wait times in percent
    /// </summary>
    public double aWriteWaitTimesPercent
    {
      get { return this._aWriteWaitTimesPercent; }
      set { this._aWriteWaitTimesPercent = value; }
    }

    /// <summary>
    /// Ring capacity
    /// </summary>
    public Int64 aRingCapacity
    {
      get { return this._aRingCapacity; }
      set { this._aRingCapacity = value; }
    }

    /// <summary>
    /// Oldest item
    /// </summary>
    public DateTimeOffset aOldestItem
    {
      get { return this._aOldestItem; }
      set { this._aOldestItem = value; }
    }

    /// <summary>
    /// Recording depth in seconds
    /// </summary>
    public double? aRecordingDepth
    {
      get { return this._aRecordingDepth; }
      set { this._aRecordingDepth = value; }
    }

    /// <summary>
    /// Estimated required capacity
    /// </summary>
    public Int64? aEstimatedRequiredCapacity
    {
      get { return this._aEstimatedRequiredCapacity; }
      set { this._aEstimatedRequiredCapacity = value; }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // A null result skips all parameter writes and is returned as is.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // The explicit int cast sends the ring enum as a plain integer, matching the
              // GetInt32 read in FromNativeAction. Changing one side without the other breaks the
              // round trip.
              Module1.SetParameter(nativeAction, "DatabaseRing", (int)aDatabaseRing);
              Module1.SetParameter(nativeAction, "NoVideoRecording", aNoVideoRecording);
              Module1.SetParameter(nativeAction, "NoAudioRecording", aNoAudioRecording);
              Module1.SetParameter(nativeAction, "NoRecordingAtAll", aNoRecordingAtAll);
              Module1.SetParameter(nativeAction, "VideoSamplesPerSecond", aVideoSamplesPerSecond);
              Module1.SetParameter(nativeAction, "VideoMBPerSecond", aVideoMBPerSecond);
              Module1.SetParameter(nativeAction, "AudioSamplesPerSecond", aAudioSamplesPerSecond);
              Module1.SetParameter(nativeAction, "AudioMBPerSecond", aAudioMBPerSecond);
              Module1.SetParameter(nativeAction, "WriteWaitTimesPercent", aWriteWaitTimesPercent);
              Module1.SetParameter(nativeAction, "RingCapacity", aRingCapacity);
              // OldestItem is always sent as a value. The decode side reads it with GetDateTime
              // and defaults it to DateTimeOffset.MinValue when absent.
              Module1.SetParameter(nativeAction, "OldestItem", aOldestItem);
              // Nullable values are passed to SetParameter as nullable, so the chosen overload
              // decides what a null becomes in the native action.
              Module1.SetParameter(nativeAction, "RecordingDepth", aRecordingDepth);
              Module1.SetParameter(nativeAction, "EstimatedRequiredCapacity", aEstimatedRequiredCapacity);
          }
          // The caller owns and must close this pointer, as Encode and the base Dispose do.
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_DatabaseRecordingInfoRing; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_DatabaseRecordingInfoRing FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // A native action with any other code yields null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_DatabaseRecordingInfoRing))
          {
              // The arguments follow constructor order. For example, if DatabaseRing reads as 3
              // the result is (ElleviaPlcDatabaseRing)3; if it is absent, GetValueOrDefault gives
              // 0 and the ring becomes (ElleviaPlcDatabaseRing)0. The last two reads are passed on
              // still nullable.
              GCore_Action_DatabaseRecordingInfoRing action = new GCore_Action_DatabaseRecordingInfoRing(
                  (ElleviaPlcDatabaseRing)Module1.GetInt32(nativeAction, "DatabaseRing").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "NoVideoRecording").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "NoAudioRecording").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "NoRecordingAtAll").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "VideoSamplesPerSecond").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "VideoMBPerSecond").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "AudioSamplesPerSecond").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "AudioMBPerSecond").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "WriteWaitTimesPercent").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "RingCapacity").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "OldestItem").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "RecordingDepth"),
                  Module1.GetInt64(nativeAction, "EstimatedRequiredCapacity"));
              // This fills Properties from the native action, replacing the base constructor's
              // empty dictionary; the native action is not closed here.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }
}
