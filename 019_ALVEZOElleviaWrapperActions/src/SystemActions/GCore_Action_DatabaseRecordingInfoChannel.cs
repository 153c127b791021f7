/*
 * Carries recording statistics for one media channel: three flags saying what is not recorded,
 * plus video and audio rates in samples and megabytes per second. ToNativeAction writes all eight
 * values under fixed names into a newly created native action. FromNativeAction checks the action
 * code and reads the values back by the same names. The channel is passed to SetParameter as its
 * own type and read with GetMediaChannel, which returns it directly instead of as a nullable
 * value.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
  /// <summary>
  /// ac_DatabaseRecordingInfoChannel
  /// </summary>
  public class GCore_Action_DatabaseRecordingInfoChannel : ElleviaAction
  {
    /// <summary>
    /// Unlike the other fields, the channel gets no GetValueOrDefault on decode; whatever
    /// GetMediaChannel returns is used as is.
    /// </summary>
    private ElleviaMediaChannelID _aChannel;
    /// <summary>
    /// The three flags are independent fields; nothing here keeps NoRecordingAtAll consistent with
    /// the separate video and audio flags.
    /// </summary>
    private Boolean _aNoVideoRecording;
    private Boolean _aNoAudioRecording;
    private Boolean _aNoRecordingAtAll;
    /// <summary>
    /// The rates are plain doubles with no range check, so negative or NaN values are stored and
    /// sent unchanged.
    /// </summary>
    private double _aVideoSamplesPerSecond;
    private double _aVideoMBPerSecond;
    private double _aAudioSamplesPerSecond;
    private double _aAudioMBPerSecond;
  
    /// <summary>
    /// Constructor which sets all properties
    /// </summary>
    public GCore_Action_DatabaseRecordingInfoChannel(ElleviaMediaChannelID initChannel, [MarshalAs(UnmanagedType.U1)] Boolean initNoVideoRecording, [MarshalAs(UnmanagedType.U1)] Boolean initNoAudioRecording, [MarshalAs(UnmanagedType.U1)] Boolean initNoRecordingAtAll, double initVideoSamplesPerSecond, double initVideoMBPerSecond, double initAudioSamplesPerSecond, double initAudioMBPerSecond)
      : base()
    {

      // This code must match the one tested in FromNativeAction so that a decoded action comes
      // back as this type.
      ActionCode = GCoreActionCode.ac_DatabaseRecordingInfoChannel;
      this._aChannel = initChannel;
      this._aNoVideoRecording = initNoVideoRecording;
      this._aNoAudioRecording = initNoAudioRecording;
      this._aNoRecordingAtAll = initNoRecordingAtAll;
      this._aVideoSamplesPerSecond = initVideoSamplesPerSecond;
      this._aVideoMBPerSecond = initVideoMBPerSecond;
      this._aAudioSamplesPerSecond = initAudioSamplesPerSecond;
      this._aAudioMBPerSecond = initAudioMBPerSecond;
      
    }

    /// <summary>
    /// Channel number to write info for
    /// </summary>
    public ElleviaMediaChannelID aChannel
    {
      get { return this._aChannel; }
      set { this._aChannel = value; }
    }

    /// <summary>
    /// No video recording
    /// </summary>
    public Boolean aNoVideoRecording
    {
      // MarshalAs U1 marks each flag as a one-byte boolean when the accessor is used across
      // interop.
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
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // If creation fails, null is returned and no parameters are written. Encode treats this
          // as a failure.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // The channel is passed without an int cast, so the SetParameter overload for the
              // channel type is used. The enum fields in the ring and database-started actions are
              // cast to int instead.
              Module1.SetParameter(nativeAction, "Channel", aChannel);
              Module1.SetParameter(nativeAction, "NoVideoRecording", aNoVideoRecording);
              Module1.SetParameter(nativeAction, "NoAudioRecording", aNoAudioRecording);
              Module1.SetParameter(nativeAction, "NoRecordingAtAll", aNoRecordingAtAll);
              // The rate names must match the GetDouble reads in FromNativeAction exactly, or the
              // decoded rate falls back to 0.0.
              Module1.SetParameter(nativeAction, "VideoSamplesPerSecond", aVideoSamplesPerSecond);
              Module1.SetParameter(nativeAction, "VideoMBPerSecond", aVideoMBPerSecond);
              Module1.SetParameter(nativeAction, "AudioSamplesPerSecond", aAudioSamplesPerSecond);
              Module1.SetParameter(nativeAction, "AudioMBPerSecond", aAudioMBPerSecond);
          }
          // Ownership of the pointer passes to the caller, who must close it with the base class's
          // close call.
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_DatabaseRecordingInfoChannel; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_DatabaseRecordingInfoChannel FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // A native action holding any other code yields null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_DatabaseRecordingInfoChannel))
          {
              // Missing booleans decode to false and missing rates to 0.0. A channel with no
              // readable data therefore looks like one whose no-recording flags are all off and
              // whose rates are all zero.
              GCore_Action_DatabaseRecordingInfoChannel action = new GCore_Action_DatabaseRecordingInfoChannel(
                  Module1.GetMediaChannel(nativeAction, "Channel"),
                  Module1.GetBoolean(nativeAction, "NoVideoRecording").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "NoAudioRecording").GetValueOrDefault(),
                  Module1.GetBoolean(nativeAction, "NoRecordingAtAll").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "VideoSamplesPerSecond").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "VideoMBPerSecond").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "AudioSamplesPerSecond").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "AudioMBPerSecond").GetValueOrDefault());
              // This copies the native property list over the empty dictionary set up by the base
              // constructor.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }
}
