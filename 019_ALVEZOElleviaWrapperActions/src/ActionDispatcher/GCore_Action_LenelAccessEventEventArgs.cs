/*
 * Copies all twenty-one values of a GCore_Action_LenelAccessEvent into an EventArgs. Six of them
 * are strings, and each of the other fifteen is declared nullable, so each can be absent
 * independently. A null value stays null here rather than turning into 0 or false. The constructor
 * reads every value exactly once, in field order. Each property has a public setter.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Security;
using ALVEZO.Ellevia.Wrapper;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	public class GCore_Action_LenelAccessEventEventArgs : System.EventArgs
	{
		ElleviaLenelEventID? subType;
		public ElleviaLenelEventID? aSubType { get => subType; set => subType = value; }
		string panel;
		public string aPanel { get => panel; set => panel = value; } 
		string device;
		public string aDevice { get => device; set => device = value; } 
		int? secondaryDevice;
		public int? aSecondaryDevice { get => secondaryDevice; set => secondaryDevice = value; } 
		/// <summary>
		/// This is long? rather than int?, so card numbers above int.MaxValue (2,147,483,647) fit
		/// without overflow.
		/// </summary>
		long? cardNumber;
		public long? aCardNumber { get => cardNumber; set => cardNumber = value; } 
		ElleviaLenelAccessResult? accessResult;
		public ElleviaLenelAccessResult? aAccessResult { get => accessResult; set => accessResult = value; } 
		ElleviaLenelEventType? type;
		public ElleviaLenelEventType? aType { get => type; set => type = value; } 
		string description;
		public string aDescription { get => description; set => description = value; } 
		int? serialNumber;
		public int? aSerialNumber { get => serialNumber; set => serialNumber = value; } 
		DateTimeOffset? timeStamp;
		public DateTimeOffset? aTimeStamp { get => timeStamp; set => timeStamp = value; } 
		int? areaEnteredID;
		public int? aAreaEnteredID { get => areaEnteredID; set => areaEnteredID = value; } 
		int? areaExitedID;
		public int? aAreaExitedID { get => areaExitedID; set => areaExitedID = value; } 
		string assetID;
		public string aAssetID { get => assetID; set => assetID = value; } 
		/// <summary>
		/// Like the other bool? fields, this has three states, and null stays distinct from false.
		/// </summary>
		bool? cardholderEntered;
		public bool? aCardholderEntered { get => cardholderEntered; set => cardholderEntered = value; } 
		bool? duress;
		public bool? aDuress { get => duress; set => duress = value; } 
		int? elevatorFloor;
		public int? aElevatorFloor { get => elevatorFloor; set => elevatorFloor = value; } 
		int? facilityCode;
		public int? aFacilityCode { get => facilityCode; set => facilityCode = value; } 
		bool? isReadableCard;
		public bool? aIsReadableCard { get => isReadableCard; set => isReadableCard = value; } 
		int? issueCode;
		public int? aIssueCode { get => issueCode; set => issueCode = value; } 
		string commServerHostName;
		public string aCommServerHostName { get => commServerHostName; set => commServerHostName = value; } 
		string eventText;
		public string aEventText { get => eventText; set => eventText = value; }
		public GCore_Action_LenelAccessEventEventArgs(GCore_Action_LenelAccessEvent initAction)
		{
			// The locals are declared first and only relay each value. Assigning the properties
			// directly from initAction would store the same values.
			int? _aIssueCode_;
			bool? _aIsReadableCard_; int? _aFacilityCode_;
			int? _aElevatorFloor_;
			bool? _aDuress_;
			bool? _aCardholderEntered_;
			int? _aAreaExitedID_, _aAreaEnteredID_;
			DateTimeOffset? _aTimeStamp_;
			int? _aSerialNumber_;
			ElleviaLenelEventType? _aType_;
			ElleviaLenelAccessResult? _aAccessResult_;
			long? _aCardNumber_;
			int? _aSecondaryDevice_;
			// This is the first read from initAction. If initAction is null, a
			// NullReferenceException is thrown here, before any field is set.
			ElleviaLenelEventID? _aSubType_ = initAction.aSubType;
			this.aSubType = _aSubType_;
			this.aPanel = initAction.aPanel;
			this.aDevice = initAction.aDevice;
			_aSecondaryDevice_ = initAction.aSecondaryDevice;
			this.aSecondaryDevice = _aSecondaryDevice_;
			_aCardNumber_ = initAction.aCardNumber;
			this.aCardNumber = _aCardNumber_;
			_aAccessResult_ = initAction.aAccessResult;
			this.aAccessResult = _aAccessResult_;
			_aType_ = initAction.aType;
			this.aType = _aType_;
			this.aDescription = initAction.aDescription;
			_aSerialNumber_ = initAction.aSerialNumber;
			this.aSerialNumber = _aSerialNumber_;
			// The nullable DateTimeOffset is copied by value together with its offset, so later
			// changes to the action's time stamp do not reach these args.
			_aTimeStamp_ = initAction.aTimeStamp;
			this.aTimeStamp = _aTimeStamp_;
			_aAreaEnteredID_ = initAction.aAreaEnteredID;
			this.aAreaEnteredID = _aAreaEnteredID_;
			_aAreaExitedID_ = initAction.aAreaExitedID;
			this.aAreaExitedID = _aAreaExitedID_;
			this.aAssetID = initAction.aAssetID;
			_aCardholderEntered_ = initAction.aCardholderEntered;
			this.aCardholderEntered = _aCardholderEntered_;
			_aDuress_ = initAction.aDuress;
			this.aDuress = _aDuress_;
			_aElevatorFloor_ = initAction.aElevatorFloor;
			this.aElevatorFloor = _aElevatorFloor_;
			_aFacilityCode_ = initAction.aFacilityCode;
			this.aFacilityCode = _aFacilityCode_;
			_aIsReadableCard_ = initAction.aIsReadableCard;
			this.aIsReadableCard = _aIsReadableCard_;
			_aIssueCode_ = initAction.aIssueCode;
			this.aIssueCode = _aIssueCode_;
			// Strings such as the host name and the event text are copied as references, with no
			// null or empty checks.
			this.aCommServerHostName = initAction.aCommServerHostName;
			this.aEventText = initAction.aEventText;
		}
		GCore_Action_LenelAccessEventEventArgs()
		{
		}
	}
}
