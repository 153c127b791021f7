using System;
using ALVEZO.Ellevia.Wrapper.Actions.VideoActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	/// <summary>
	/// Contains all available information for event GCore_Action_ChannelWarning.
	/// </summary>
	public class GCore_Action_ChannelWarningEventArgs : EventArgs
	{
		/// <summary>
		/// The Media Channel whose status has changed to Warning
		/// </summary>
		ElleviaMediaChannelID _aChannel;
		/// <summary>
		/// Type of the sensor the event results from
		/// </summary>
		Nullable<ElleviaVideoSensorKind> _aSensorType;
		/// <summary>
		/// Defines which element of the video capture processing (and its versions below) raised this message. Always check this first when analysing status messages
		/// </summary>
		ElleviaPlcMessageSource _aSource;
		/// <summary>
		/// The actual status message enumerated value. You may use this in your application to evaluate the status or error condition. See ElleviaMessageCode.hpp and .cs for complete list of constants
		/// </summary>
		ElleviaPlcMessageCode _aMessage;
		/// <summary>
		/// Optional additional error information directly out of Windows OS. Zero means not present. To convert this value to a human-readable message, use FormatMessage() of Windows API.
		/// </summary>
		Nullable<int> _aWindowsError;
		/// <summary>
		/// Plain English descriptive message for your debugging convenience and documentation/logs/support purposes
		/// </summary>
		string _aDescription;
		/// <summary>
		/// Optional structured XML data providing even more details about this status message
		/// </summary>
		string _aXMLInfo;

		/// <summary>
		/// Create an instance of this event argument object.
		/// </summary>
		/// <param name="initAction">Initial state of the action.</param>
		public GCore_Action_ChannelWarningEventArgs (GCore_Action_ChannelWarning initAction) {
			// This has the same field set and copy order as the error event. Only the action type
			// differs.
			aChannel = initAction.aChannel;
			aSensorType = initAction.aSensorType;
			aSource = initAction.aSource;
			aMessage = initAction.aMessage;
			aWindowsError = initAction.aWindowsError;
			aDescription = initAction.aDescription;
			aXMLInfo = initAction.aXMLInfo;
		}

		/// <summary>
		/// This private parameterless constructor leaves the strings null and the nullables empty.
		/// </summary>
		GCore_Action_ChannelWarningEventArgs()
		{
		}

		/// <summary>
		/// The Media Channel whose status has changed to Warning
		/// </summary>
		public ElleviaMediaChannelID aChannel
		{
			get { return _aChannel; }
			set { _aChannel = value; }
		}

		/// <summary>
		/// Type of the sensor the event results from
		/// </summary>
		public Nullable<ElleviaVideoSensorKind> aSensorType
		{
			// The sensor type is nullable, so check HasValue before reading it.
			get { return _aSensorType; }
			set { _aSensorType = value; }
		}

		/// <summary>
		/// Defines which element of the video capture processing (and its versions below) raised this message. Always check this first when analysing status messages
		/// </summary>
		public ElleviaPlcMessageSource aSource
		{
			// Read the source first, because the message code is interpreted per source.
			get { return _aSource; }
			set { _aSource = value; }
		}

		/// <summary>
		/// The actual status message enumerated value. You may use this in your application to evaluate the status or error condition. See ElleviaMessageCode.hpp and .cs for complete list of constants
		/// </summary>
		public ElleviaPlcMessageCode aMessage
		{
			get { return _aMessage; }
			set { _aMessage = value; }
		}

		/// <summary>
		/// Optional additional error information directly out of Windows OS. Zero means not present. To convert this value to a human-readable message, use FormatMessage() of Windows API.
		/// </summary>
		public Nullable<int> aWindowsError
		{
			// Both null and zero mean no OS error is present, and handlers must treat them alike.
			get { return _aWindowsError; }
			set { _aWindowsError = value; }
		}

		/// <summary>
		/// Plain English descriptive message for your debugging convenience and documentation/logs/support purposes
		/// </summary>
		public string aDescription
		{
			// The description may be null, so handlers must guard before using it.
			get { return _aDescription; }
			set { _aDescription = value; }
		}

		/// <summary>
		/// Optional structured XML data providing even more details about this status message
		/// </summary>
		public string aXMLInfo
		{
			get { return _aXMLInfo; }
			set { _aXMLInfo = value; }
		}

	}
}
