using System;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_DatabaseRecordingInfoRing.
	/// </summary>
	public class GCore_Action_DatabaseRecordingInfoRingEventArgs : EventArgs
	{
		/// <summary>
		/// The database ring this information refers to
		/// </summary>
		ElleviaPlcDatabaseRing _aDatabaseRing;
		/// <summary>
		/// If set to TRUE then no video frames are recorded into this ring at the moment, neither motion nor full-frame
		/// </summary>
		[MarshalAs(UnmanagedType.U1)] Boolean _aNoVideoRecording;
		/// <summary>
		/// If set to TRUE then no audio data is recorded into this ring at the moment
		/// </summary>
		[MarshalAs(UnmanagedType.U1)] Boolean _aNoAudioRecording;
		/// <summary>
		/// If set to TRUE then either aNoVideoRecording or aNoAudioRecording were set
		/// </summary>
		[MarshalAs(UnmanagedType.U1)] Boolean _aNoRecordingAtAll;
		/// <summary>
		/// Number of video frames per second this ring wrote permanently. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		double _aVideoSamplesPerSecond;
		/// <summary>
		/// Number of megabytes per second this ring left behind in recordings. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		double _aVideoMBPerSecond;
		/// <summary>
		/// The number of audio frames per second this ring wrote permanently. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		double _aAudioSamplesPerSecond;
		/// <summary>
		/// The number of megabytes/second this ring left behind in recordings. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		double _aAudioMBPerSecond;
		/// <summary>
		/// This is a fraction (0.0 ... 100.0) of the time the ring was using for writing data. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		double _aWriteWaitTimesPercent;
		/// <summary>
		/// Total amount of space available to store database recordings in this ring. The number is in megabytes
		/// </summary>
		long _aRingCapacity;
		/// <summary>
		/// Time of the oldest stored recording in the ring
		/// </summary>
		DateTimeOffset _aOldestItem;
		/// <summary>
		/// Number of the days shown by a database ring before its oldest recording vanishes
		/// </summary>
		Nullable<double> _aRecordingDepth;
		/// <summary>
		/// Approximation of the size of the ring if the retention time would be set accordingly to the guideline for proper video archiving compliance
		/// </summary>
		Nullable<long> _aEstimatedRequiredCapacity;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_DatabaseRecordingInfoRingEventArgs (GCore_Action_DatabaseRecordingInfoRing initAction) {
			// This copies thirteen fields. aRecordingDepth and aEstimatedRequiredCapacity stay
			// nullable, so a missing estimate is kept as null and not reported as 0.
			aDatabaseRing = initAction.aDatabaseRing;
			aNoVideoRecording = initAction.aNoVideoRecording;
			aNoAudioRecording = initAction.aNoAudioRecording;
			aNoRecordingAtAll = initAction.aNoRecordingAtAll;
			aVideoSamplesPerSecond = initAction.aVideoSamplesPerSecond;
			aVideoMBPerSecond = initAction.aVideoMBPerSecond;
			aAudioSamplesPerSecond = initAction.aAudioSamplesPerSecond;
			aAudioMBPerSecond = initAction.aAudioMBPerSecond;
			aWriteWaitTimesPercent = initAction.aWriteWaitTimesPercent;
			aRingCapacity = initAction.aRingCapacity;
			aOldestItem = initAction.aOldestItem;
			aRecordingDepth = initAction.aRecordingDepth;
			aEstimatedRequiredCapacity = initAction.aEstimatedRequiredCapacity;
		}

		/// <summary>
		/// This private parameterless constructor leaves aOldestItem at default(DateTimeOffset) and
		/// the nullables empty.
		/// </summary>
		GCore_Action_DatabaseRecordingInfoRingEventArgs()
		{
		}

		/// <summary>
		/// The database ring this information refers to
		/// </summary>
		public ElleviaPlcDatabaseRing aDatabaseRing
		{
			get { return _aDatabaseRing; }
			set { _aDatabaseRing = value; }
		}

		/// <summary>
		/// If set to TRUE then no video frames are recorded into this ring at the moment, neither motion nor full-frame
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
		/// If set to TRUE then no audio data is recorded into this ring at the moment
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
		/// Number of video frames per second this ring wrote permanently. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		public double aVideoSamplesPerSecond
		{
			get { return _aVideoSamplesPerSecond; }
			set { _aVideoSamplesPerSecond = value; }
		}

		/// <summary>
		/// Number of megabytes per second this ring left behind in recordings. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		public double aVideoMBPerSecond
		{
			get { return _aVideoMBPerSecond; }
			set { _aVideoMBPerSecond = value; }
		}

		/// <summary>
		/// The number of audio frames per second this ring wrote permanently. This is a snapshot value, corresponding to the moment when the event arrived at your application
		/// </summary>
		public double aAudioSamplesPerSecond
		{
			get { return _aAudioSamplesPerSecond; }
			set { _aAudioSamplesPerSecond = value; }
		}

		/// <summary>
		/// The number of megabytes/second this ring left behind in recordings. This is a snapshot value, corresponding to the moment when the event arrived at your application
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
			// The range is 0.0 to 100.0, a percentage and not a 0 to 1 fraction, so 25.0 means a
			// quarter of the time.
			get { return _aWriteWaitTimesPercent; }
			set { _aWriteWaitTimesPercent = value; }
		}

		/// <summary>
		/// Total amount of space available to store database recordings in this ring. The number is in megabytes
		/// </summary>
		public long aRingCapacity
		{
			// The capacity is in megabytes. For example, 2,000,000 is about 2 TB.
			get { return _aRingCapacity; }
			set { _aRingCapacity = value; }
		}

		/// <summary>
		/// Time of the oldest stored recording in the ring
		/// </summary>
		public DateTimeOffset aOldestItem
		{
			// This is not nullable here, unlike the total event, so an empty ring may report the
			// default timestamp instead of null.
			get { return _aOldestItem; }
			set { _aOldestItem = value; }
		}

		/// <summary>
		/// Number of the days shown by a database ring before its oldest recording vanishes
		/// </summary>
		public Nullable<double> aRecordingDepth
		{
			// The depth is in days and may be null. Check HasValue before computing downtime from
			// it.
			get { return _aRecordingDepth; }
			set { _aRecordingDepth = value; }
		}

		/// <summary>
		/// Approximation of the size of the ring if the retention time would be set accordingly to the guideline for proper video archiving compliance
		/// </summary>
		public Nullable<long> aEstimatedRequiredCapacity
		{
			// This is in megabytes like aRingCapacity and may be null. When both are present,
			// their ratio shows how far the ring falls short.
			get { return _aEstimatedRequiredCapacity; }
			set { _aEstimatedRequiredCapacity = value; }
		}

	}
}
