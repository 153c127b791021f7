using System;
using ALVEZO.Ellevia.Wrapper.Actions.CameraNotificationActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_Counter.
	/// </summary>
	public class GCore_Action_CounterEventArgs : EventArgs
	{
		/// <summary>
		/// Channel the counter belongs to
		/// </summary>
		ElleviaMediaChannelID _aChannel;
		/// <summary>
		/// Description of the counter as defined in camera parameters
		/// </summary>
		string _aDescription;
		/// <summary>
		/// Value type of the counter
		/// </summary>
		ElleviaCounterType _aType;
		/// <summary>
		/// Current value of the counter
		/// </summary>
		long _aValue;
		/// <summary>
		/// Status of the camera this counter counts for (enabled = counting, disabled = not counting)
		/// </summary>
		ElleviaCounterStatus _aStatus;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_CounterEventArgs (GCore_Action_Counter initAction) {
			// The counter value is copied as a 64-bit long. Its meaning depends on aType, so it
			// must be read together with that field.
			aChannel = initAction.aChannel;
			aDescription = initAction.aDescription;
			aType = initAction.aType;
			aValue = initAction.aValue;
			aStatus = initAction.aStatus;
		}

		/// <summary>
		/// This private parameterless constructor leaves the value at 0 and the description null.
		/// </summary>
		GCore_Action_CounterEventArgs()
		{
		}

		/// <summary>
		/// Channel the counter belongs to
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}

		/// <summary>
		/// Description of the counter as defined in camera parameters
		/// </summary>
		public string aDescription
		{
			get { return _aDescription; }
			set { _aDescription = value; }
		}

		/// <summary>
		/// Value type of the counter
		/// </summary>
		public ElleviaCounterType aType
		{
			// The type decides how aValue is interpreted, so never read the value without it.
			get { return _aType; }
			set { _aType = value; }
		}

		/// <summary>
		/// Current value of the counter
		/// </summary>
		public long aValue
		{
			// A 64-bit value is carried without range checks, and negative values pass through as
			// they are.
			get { return _aValue; }
			set { _aValue = value; }
		}

		/// <summary>
		/// Status of the camera this counter counts for (enabled = counting, disabled = not counting)
		/// </summary>
		public ElleviaCounterStatus aStatus
		{
			// When the status is disabled, the camera is not counting, so aValue may be stale.
			get { return _aStatus; }
			set { _aStatus = value; }
		}

	}
}
