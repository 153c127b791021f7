using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_DatabaseRecordingInfoTotal.
	/// </summary>
	public class GCore_Action_DatabaseRecordingInfoTotalEventArgs : EventArgs
	{
		/// <summary>
		/// If set to TRUE then no video frames are recorded for this camera at the moment, neither motion nor full-frame
		/// </summary>
		[MarshalAs(UnmanagedType.U1)] Boolean _aNoVideoRecording;
		/// <summary>
		/// If set to TRUE then no audio data is recorded for this microphone at the moment
		/// </summary>
		[MarshalAs(UnmanagedType.U1)] Boolean _aNoAudioRecording;
		/// <summary>
		/// If set to TRUE then either aNoVideoRecording or aNoAudioRecording were set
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
		/// This is a fraction (0.0 ... 100.0) of the time the ring was using for writing data. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		double _aWriteWaitTimesPercent;
		/// <summary>
		/// Total amount of space available to store database recordings (all rings cumulated). The number is in megabytes
		/// </summary>
		long _aTotalCapacity;
		/// <summary>
		/// Total amount of free space available to store new database recordings (all rings cumulated) given the current recording load, defined age limits and maximum usage limits. The number is in megabytes
		/// </summary>
		long _aFreeCapacity;
		/// <summary>
		/// Total amount of space allocated for already stored recordings (all rings cumulated)
		/// </summary>
		long _aAllocatedCapacity;
		/// <summary>
		/// Time of the oldest stored recording in any ring
		/// </summary>
		Nullable<DateTimeOffset> _aOldestItem;
		/// <summary>
		/// Approximated number of the days shown by all database rings for stored recordings. Others will be overwritten as soon as the a ring becomes full with new recordings. Useful to calculate estimations of the video surveillance downtime in the event of system failures
		/// </summary>
		Nullable<double> _aRecordingDepth;
		/// <summary>
		/// Approximation of the size of all rings together if the retention time would be set accordingly to the guideline for proper video archiving compliance
		/// </summary>
		Nullable<long> _aEstimatedRequiredCapacity;
		/// <summary>
		/// Normally =1.05 which is an estimation of the difference between the capacity the guideline suggests for retention and the actual overall capacity installed in the server. A value about 1.05 means that you have more storage capacity installed than you need for the current configuration
		/// </summary>
		Nullable<double> _aRequiredCapacityFactor;
		/// <summary>
		/// if TRUE then the value in aEstimatedRequiredCapacity is greater than the total capacity available, ie. aRequiredCapacityFactor <=1
		/// </summary>
		Nullable<Boolean> _aRequiredCapacityAvailable;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_DatabaseRecordingInfoTotalEventArgs (GCore_Action_DatabaseRecordingInfoTotal initAction) {
			// All sixteen fields are copied. The capacity figures are in megabytes and cover all
			// rings together, and four fields stay nullable.
			aNoVideoRecording = initAction.aNoVideoRecording;
			aNoAudioRecording = initAction.aNoAudioRecording;
			aNoRecordingAtAll = initAction.aNoRecordingAtAll;
			aVideoSamplesPerSecond = initAction.aVideoSamplesPerSecond;
			aVideoMBPerSecond = initAction.aVideoMBPerSecond;
			aAudioSamplesPerSecond = initAction.aAudioSamplesPerSecond;
			aAudioMBPerSecond = initAction.aAudioMBPerSecond;
			aWriteWaitTimesPercent = initAction.aWriteWaitTimesPercent;
			aTotalCapacity = initAction.aTotalCapacity;
			aFreeCapacity = initAction.aFreeCapacity;
			aAllocatedCapacity = initAction.aAllocatedCapacity;
			aOldestItem = initAction.aOldestItem;
			aRecordingDepth = initAction.aRecordingDepth;
			aEstimatedRequiredCapacity = initAction.aEstimatedRequiredCapacity;
			aRequiredCapacityFactor = initAction.aRequiredCapacityFactor;
			aRequiredCapacityAvailable = initAction.aRequiredCapacityAvailable;
		}

		/// <summary>
		/// This private parameterless constructor leaves the capacities at 0 and the nullables
		/// empty.
		/// </summary>
		GCore_Action_DatabaseRecordingInfoTotalEventArgs()
		{
		}

		/// <summary>
		/// If set to TRUE then no video frames are recorded for this camera at the moment, neither motion nor full-frame
		/// </summary>
		public Boolean aNoVideoRecording
		{
			// The one-byte marshalling on the getter and setter matches the U1 field attribute.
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
		/// If set to TRUE then either aNoVideoRecording or aNoAudioRecording were set
		/// </summary>
		public Boolean aNoRecordingAtAll
		{
			// This flag is copied from the action and is not recomputed from the two flags above
			// it.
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
			get { return _aVideoSamplesPerSecond; }
			set { _aVideoSamplesPerSecond = value; }
		}

		/// <summary>
		/// Number of megabytes per second this camera left behind in video database recordings. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		public double aVideoMBPerSecond
		{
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

		/// <summary>
		/// This is a fraction (0.0 ... 100.0) of the time the ring was using for writing data. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		public double aWriteWaitTimesPercent
		{
			// The range is 0.0 to 100.0, so this is a percentage, not a 0 to 1 fraction.
			get { return _aWriteWaitTimesPercent; }
			set { _aWriteWaitTimesPercent = value; }
		}

		/// <summary>
		/// Total amount of space available to store database recordings (all rings cumulated). The number is in megabytes
		/// </summary>
		public long aTotalCapacity
		{
			// The total, free and allocated values are all in megabytes and are copied
			// independently. Nothing here makes them add up.
			get { return _aTotalCapacity; }
			set { _aTotalCapacity = value; }
		}

		/// <summary>
		/// Total amount of free space available to store new database recordings (all rings cumulated) given the current recording load, defined age limits and maximum usage limits. The number is in megabytes
		/// </summary>
		public long aFreeCapacity
		{
			get { return _aFreeCapacity; }
			set { _aFreeCapacity = value; }
		}

		/// <summary>
		/// Total amount of space allocated for already stored recordings (all rings cumulated)
		/// </summary>
		public long aAllocatedCapacity
		{
			get { return _aAllocatedCapacity; }
			set { _aAllocatedCapacity = value; }
		}

		/// <summary>
		/// Time of the oldest stored recording in any ring
		/// </summary>
		public Nullable<DateTimeOffset> aOldestItem
		{
			// This is nullable here but not in the ring event, so handlers that share code must
			// check HasValue first.
			get { return _aOldestItem; }
			set { _aOldestItem = value; }
		}

		/// <summary>
		/// Approximated number of the days shown by all database rings for stored recordings. Others will be overwritten as soon as the a ring becomes full with new recordings. Useful to calculate estimations of the video surveillance downtime in the event of system failures
		/// </summary>
		public Nullable<double> aRecordingDepth
		{
			// The depth is in days and may be null when no estimate exists.
			get { return _aRecordingDepth; }
			set { _aRecordingDepth = value; }
		}

		/// <summary>
		/// Approximation of the size of all rings together if the retention time would be set accordingly to the guideline for proper video archiving compliance
		/// </summary>
		public Nullable<long> aEstimatedRequiredCapacity
		{
			// This is in megabytes and may be null. Compare it with aTotalCapacity only when it
			// has a value.
			get { return _aEstimatedRequiredCapacity; }
			set { _aEstimatedRequiredCapacity = value; }
		}

		/// <summary>
		/// Normally =1.05 which is an estimation of the difference between the capacity the guideline suggests for retention and the actual overall capacity installed in the server. A value about 1.05 means that you have more storage capacity installed than you need for the current configuration
		/// </summary>
		public Nullable<double> aRequiredCapacityFactor
		{
			// This may be null. For example, 2,100,000 MB installed against 2,000,000 MB estimated
			// gives a factor of 1.05.
			get { return _aRequiredCapacityFactor; }
			set { _aRequiredCapacityFactor = value; }
		}

		/// <summary>
		/// if TRUE then the value in aEstimatedRequiredCapacity is greater than the total capacity available, ie. aRequiredCapacityFactor <=1
		/// </summary>
		public Nullable<Boolean> aRequiredCapacityAvailable
		{
			// This is a nullable bool, so a null value means unknown and must not be read as
			// false.
			get { return _aRequiredCapacityAvailable; }
			set { _aRequiredCapacityAvailable = value; }
		}

	}
}
