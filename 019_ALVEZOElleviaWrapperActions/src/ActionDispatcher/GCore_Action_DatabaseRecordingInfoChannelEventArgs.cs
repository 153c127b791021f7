using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_DatabaseRecordingInfoChannel.
	/// </summary>
	public class GCore_Action_DatabaseRecordingInfoChannelEventArgs : EventArgs
	{
		/// <summary>
		/// The camera/audio channel this event refers to
		/// </summary>
		ElleviaMediaChannelID _aChannel;
		/// <summary>
		/// If set to TRUE then no video frames are recorded for this camera at the moment, neither motion nor full-frame
		/// </summary>
		[MarshalAs(UnmanagedType.U1)] Boolean _aNoVideoRecording;
		/// <summary>
		/// If set to TRUE then no audio data is recorded for this microphone at the moment
		/// </summary>
		[MarshalAs(UnmanagedType.U1)] Boolean _aNoAudioRecording;
		/// <summary>
		/// If set to TRUE then either aNoVideoRecording or aNoAudioRecording were set. (SimpleWrapper: Helper field to make unknown channel types easier to handle)
		/// </summary>
		[MarshalAs(UnmanagedType.U1)] Boolean _aNoRecordingAtAll;
		/// <summary>
		/// Number of video frames per second this camera wrote permanently to any video database ring. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		double _aVideoSamplesPerSecond;
		/// <summary>
		/// Number of megabytes per second this camera left behind in video database recordings. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		double _aVideoMBPerSecond;
		/// <summary>
		/// The number of audio frames per seconds this audio channel wrote permanently to any audio database ring. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		double _aAudioSamplesPerSecond;
		/// <summary>
		/// The number of megabytes/second this audio channel left behind in audio database recordings. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		double _aAudioMBPerSecond;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_DatabaseRecordingInfoChannelEventArgs (GCore_Action_DatabaseRecordingInfoChannel initAction) {
			// All eight fields are copied independently. aNoRecordingAtAll is taken from the
			// action, not computed from the two flags here.
			aChannel = initAction.aChannel;
			aNoVideoRecording = initAction.aNoVideoRecording;
			aNoAudioRecording = initAction.aNoAudioRecording;
			aNoRecordingAtAll = initAction.aNoRecordingAtAll;
			aVideoSamplesPerSecond = initAction.aVideoSamplesPerSecond;
			aVideoMBPerSecond = initAction.aVideoMBPerSecond;
			aAudioSamplesPerSecond = initAction.aAudioSamplesPerSecond;
			aAudioMBPerSecond = initAction.aAudioMBPerSecond;
		}

		/// <summary>
		/// This private parameterless constructor leaves every flag false and every rate 0.
		/// </summary>
		GCore_Action_DatabaseRecordingInfoChannelEventArgs()
		{
		}

		/// <summary>
		/// The camera/audio channel this event refers to
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}

		/// <summary>
		/// If set to TRUE then no video frames are recorded for this camera at the moment, neither motion nor full-frame
		/// </summary>
		public Boolean aNoVideoRecording
		{
			// The one-byte marshalling on the getter and setter matches the U1 field attribute,
			// and all three must stay consistent.
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _aNoVideoRecording; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _aNoVideoRecording = value; }
		}

		/// <summary>
		/// If set to TRUE then no audio data is recorded for this microphone at the moment
		/// </summary>
		public Boolean aNoAudioRecording
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _aNoAudioRecording; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _aNoAudioRecording = value; }
		}

		/// <summary>
		/// If set to TRUE then either aNoVideoRecording or aNoAudioRecording were set. (SimpleWrapper: Helper field to make unknown channel types easier to handle)
		/// </summary>
		public Boolean aNoRecordingAtAll
		{
			// This flag is not derived from aNoVideoRecording and aNoAudioRecording in this class.
			// If a handler sets the flags, it must keep them consistent itself.
			[return: MarshalAs(UnmanagedType.U1)]
			get { return _aNoRecordingAtAll; }
			[param: MarshalAs(UnmanagedType.U1)]
			set { _aNoRecordingAtAll = value; }
		}

		/// <summary>
		/// Number of video frames per second this camera wrote permanently to any video database ring. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		public double aVideoSamplesPerSecond
		{
			// The rates are snapshots taken when the event arrived. Average several events rather
			// than treating one value as steady state.
			get { return _aVideoSamplesPerSecond; }
			set { _aVideoSamplesPerSecond = value; }
		}

		/// <summary>
		/// Number of megabytes per second this camera left behind in video database recordings. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		public double aVideoMBPerSecond
		{
			// The value is in megabytes per second. For example, 2.5 here is about 150 MB per
			// minute.
			get { return _aVideoMBPerSecond; }
			set { _aVideoMBPerSecond = value; }
		}

		/// <summary>
		/// The number of audio frames per seconds this audio channel wrote permanently to any audio database ring. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		public double aAudioSamplesPerSecond
		{
			get { return _aAudioSamplesPerSecond; }
			set { _aAudioSamplesPerSecond = value; }
		}

		/// <summary>
		/// The number of megabytes/second this audio channel left behind in audio database recordings. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		public double aAudioMBPerSecond
		{
			get { return _aAudioMBPerSecond; }
			set { _aAudioMBPerSecond = value; }
		}

	}
}
