/*
 * Carries recording statistics for the whole database: the no-recording flags, video and audio
 * rates, write-wait percentage, total, free and allocated capacity, and five optional figures on
 * oldest item, recording depth and required capacity. ToNativeAction writes each field under a
 * fixed parameter name into a newly created native action. FromNativeAction checks the action
 * code, reads the same names back and rebuilds the object through its constructor. The first
 * eleven values are required and fall back to defaults when unreadable, while the last five stay
 * nullable from decode to property. Parameter names and constructor argument order must stay in
 * step across both methods.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
  /// <summary>
  /// ac_DatabaseRecordingInfoTotal
  /// </summary>
  public class GCore_Action_DatabaseRecordingInfoTotal : ElleviaAction
  {
    /// <summary>
    /// The three flags are independent; nothing keeps NoRecordingAtAll consistent with the video
    /// and audio flags.
    /// </summary>
    private Boolean _aNoVideoRecording;
    private Boolean _aNoAudioRecording;
    private Boolean _aNoRecordingAtAll;
    /// <summary>
    /// The rates are unchecked doubles that decode to 0.0 when missing.
    /// </summary>
    private double _aVideoSamplesPerSecond;
    private double _aVideoMBPerSecond;
    private double _aAudioSamplesPerSecond;
    private double _aAudioMBPerSecond;
    /// <summary>
    /// No range is enforced on this percentage, so a value outside 0 to 100 is stored and sent
    /// unchanged.
    /// </summary>
    private double _aWriteWaitTimesPercent;
    /// <summary>
    /// The three capacities are independent Int64 values, and nothing relates free and allocated
    /// capacity to the total. A sender can report, for example, Total 100, Free 60 and Allocated 60
    /// without any complaint. Each decodes to 0 when missing.
    /// </summary>
    private Int64 _aTotalCapacity;
    private Int64 _aFreeCapacity;
    private Int64 _aAllocatedCapacity;
    /// <summary>
    /// Unlike in the per-ring action, OldestItem is nullable here, so a missing reading decodes to
    /// null rather than DateTimeOffset.MinValue.
    /// </summary>
    private DateTimeOffset? _aOldestItem;
    /// <summary>
    /// A missing recording depth or capacity estimate decodes to null, not 0, because these
    /// readings skip GetValueOrDefault.
    /// </summary>
    private double? _aRecordingDepth;
    private Int64? _aEstimatedRequiredCapacity;
    /// <summary>
    /// The factor is stored next to the availability flag; the class derives neither of them from
    /// the other or from the capacities.
    /// </summary>
    private double? _aRequiredCapacityFactor;
    /// <summary>
    /// This is a three-state flag: true, false, or null for not reported. GetBoolean's nullable
    /// result is kept as is, so unlike the non-nullable flags, an absent value is not folded into
    /// false.
    /// </summary>
    private Boolean? _aRequiredCapacityAvailable;
  
    /// <summary>
    /// Constructor which sets all properties
    /// </summary>
    public GCore_Action_DatabaseRecordingInfoTotal([MarshalAs(UnmanagedType.U1)] Boolean initNoVideoRecording, [MarshalAs(UnmanagedType.U1)] Boolean initNoAudioRecording, [MarshalAs(UnmanagedType.U1)] Boolean initNoRecordingAtAll, double initVideoSamplesPerSecond, double initVideoMBPerSecond, double initAudioSamplesPerSecond, double initAudioMBPerSecond, double initWriteWaitTimesPercent, Int64 initTotalCapacity, Int64 initFreeCapacity, Int64 initAllocatedCapacity, DateTimeOffset? initOldestItem, double? initRecordingDepth, Int64? initEstimatedRequiredCapacity, double? initRequiredCapacityFactor, Boolean? initRequiredCapacityAvailable)
      : base()
    {

      // This code must match the one tested in FromNativeAction so that decoding returns this
      // type.
      ActionCode = GCoreActionCode.ac_DatabaseRecordingInfoTotal;
      this._aNoVideoRecording = initNoVideoRecording;
      this._aNoAudioRecording = initNoAudioRecording;
      this._aNoRecordingAtAll = initNoRecordingAtAll;
      this._aVideoSamplesPerSecond = initVideoSamplesPerSecond;
      this._aVideoMBPerSecond = initVideoMBPerSecond;
      this._aAudioSamplesPerSecond = initAudioSamplesPerSecond;
      this._aAudioMBPerSecond = initAudioMBPerSecond;
      this._aWriteWaitTimesPercent = initWriteWaitTimesPercent;
      this._aTotalCapacity = initTotalCapacity;
      this._aFreeCapacity = initFreeCapacity;
      this._aAllocatedCapacity = initAllocatedCapacity;
      this._aOldestItem = initOldestItem;
      this._aRecordingDepth = initRecordingDepth;
      this._aEstimatedRequiredCapacity = initEstimatedRequiredCapacity;
      this._aRequiredCapacityFactor = initRequiredCapacityFactor;
      this._aRequiredCapacityAvailable = initRequiredCapacityAvailable;
      
    }

    /// <summary>
    /// No video recording
    /// </summary>
    public Boolean aNoVideoRecording
    {
      // MarshalAs U1 marks each required flag as a one-byte boolean for interop. The nullable
      // RequiredCapacityAvailable carries no such attribute.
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
    /// Total Capacity
    /// </summary>
    public Int64 aTotalCapacity
    {
      get { return this._aTotalCapacity; }
      set { this._aTotalCapacity = value; }
    }

    /// <summary>
    /// Free Capacity
    /// </summary>
    public Int64 aFreeCapacity
    {
      get { return this._aFreeCapacity; }
      set { this._aFreeCapacity = value; }
    }

    /// <summary>
    /// Allocated Capacity
    /// </summary>
    public Int64 aAllocatedCapacity
    {
      get { return this._aAllocatedCapacity; }
      set { this._aAllocatedCapacity = value; }
    }

    /// <summary>
    /// Oldest item
    /// </summary>
    public DateTimeOffset? aOldestItem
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
    /// RequiredCapacity factor
    /// </summary>
    public double? aRequiredCapacityFactor
    {
      get { return this._aRequiredCapacityFactor; }
      set { this._aRequiredCapacityFactor = value; }
    }

    /// <summary>
    /// Required capacity available
    /// </summary>
    public Boolean? aRequiredCapacityAvailable
    {
      get { return this._aRequiredCapacityAvailable; }
      set { this._aRequiredCapacityAvailable = value; }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // If creation returns null, no parameters are written and null is returned, which Encode
          // reports as false.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // Each name written here is read back under the same string in FromNativeAction, so
              // the two lists must change together.
              Module1.SetParameter(nativeAction, "NoVideoRecording", aNoVideoRecording);
              Module1.SetParameter(nativeAction, "NoAudioRecording", aNoAudioRecording);
              Module1.SetParameter(nativeAction, "NoRecordingAtAll", aNoRecordingAtAll);
              Module1.SetParameter(nativeAction, "VideoSamplesPerSecond", aVideoSamplesPerSecond);
              Module1.SetParameter(nativeAction, "VideoMBPerSecond", aVideoMBPerSecond);
              Module1.SetParameter(nativeAction, "AudioSamplesPerSecond", aAudioSamplesPerSecond);
              Module1.SetParameter(nativeAction, "AudioMBPerSecond", aAudioMBPerSecond);
              Module1.SetParameter(nativeAction, "WriteWaitTimesPercent", aWriteWaitTimesPercent);
              // Capacities go out as Int64 values and come back through GetInt64.
              Module1.SetParameter(nativeAction, "TotalCapacity", aTotalCapacity);
              Module1.SetParameter(nativeAction, "FreeCapacity", aFreeCapacity);
              Module1.SetParameter(nativeAction, "AllocatedCapacity", aAllocatedCapacity);
              // The five optional values are passed as nullable, so the SetParameter overload
              // decides how a null is represented natively.
              Module1.SetParameter(nativeAction, "OldestItem", aOldestItem);
              Module1.SetParameter(nativeAction, "RecordingDepth", aRecordingDepth);
              Module1.SetParameter(nativeAction, "EstimatedRequiredCapacity", aEstimatedRequiredCapacity);
              Module1.SetParameter(nativeAction, "RequiredCapacityFactor", aRequiredCapacityFactor);
              Module1.SetParameter(nativeAction, "RequiredCapacityAvailable", aRequiredCapacityAvailable);
          }
          // The caller owns the returned pointer and must close it; Encode does so in a finally
          // block.
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_DatabaseRecordingInfoTotal; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_DatabaseRecordingInfoTotal FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // A native action with any other code yields null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_DatabaseRecordingInfoTotal))
          {
              // The sixteen reads follow constructor order: eleven required values through
              // GetValueOrDefault, then five nullable results passed unchanged. A reordering here
              // would still compile wherever the types line up, for example two adjacent doubles.
              GCore_Action_DatabaseRecordingInfoTotal action = new GCore_Action_DatabaseRecordingInfoTotal(
                  Module1.GetBoolean(nativeAction, "NoVideoRecording").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "NoAudioRecording").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "NoRecordingAtAll").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "VideoSamplesPerSecond").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "VideoMBPerSecond").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "AudioSamplesPerSecond").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "AudioMBPerSecond").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "WriteWaitTimesPercent").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "TotalCapacity").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "FreeCapacity").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "AllocatedCapacity").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "OldestItem"),
                  Module1.GetDouble(nativeAction, "RecordingDepth"),
                  Module1.GetInt64(nativeAction, "EstimatedRequiredCapacity"),
                  Module1.GetDouble(nativeAction, "RequiredCapacityFactor"),
                  Module1.GetBoolean(nativeAction, "RequiredCapacityAvailable"));
              // This replaces the empty property dictionary from the base constructor with the one
              // read from the native action.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // On a code mismatch, nothing is built and null is returned.
          return null;
      }
  }
}
