/*
 * Converts one action kind whose value-type values are all nullable (two enums, two Int32s and a
 * DateTimeOffset) along with five strings, between a managed object and a native CElleviaAction.
 * The constructor fixes ActionCode and stores the values. ToNativeAction writes each value under a
 * string key, casting the enums to int?, and FromNativeAction, on a matching code, reads the keys
 * back and casts int? to the enums. No GetValueOrDefault is used, so a null read stays null rather
 * than becoming 0.
 */
using System;
using ElleviaPLC;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	/// <summary>
	/// Every value-type field is nullable, so an unset value can be told apart from 0.
	/// </summary>
	public class GCore_Action_LenelSecurityEvent : ElleviaAction
	{
		/// <summary>
		/// Stored as an enum but carried through the native action as an int? under the key
		/// SubType.
		/// </summary>
		private ElleviaLenelEventID? mSubType;
		private String mPanel;
		private String mDevice;
		private Int32? mSecondaryDevice;
		private ElleviaLenelEventType? mType;
		private String mDescription;
		private Int32? mSerialNumber;
		private DateTimeOffset? mTimeStamp;
		private String mCommServerHostName;
		private String mEventText;

		/// <summary>
		/// Stores each argument as given, nulls included; FromNativeAction passes its ten reads in
		/// this order.
		/// </summary>
		public GCore_Action_LenelSecurityEvent(ElleviaLenelEventID? initSubType, String initPanel, String initDevice, Int32? initSecondaryDevice, ElleviaLenelEventType? initType, String initDescription, Int32? initSerialNumber, DateTimeOffset? initTimeStamp, String initCommServerHostName, String initEventText)
		{
			Boolean constructorSucceeded = false;
			try
			{
				this.ActionCode = GCoreActionCode.ac_LenelSecurityEvent;
				this.mSubType = initSubType;
				this.mPanel = initPanel;
				this.mDevice = initDevice;
				this.mSecondaryDevice = initSecondaryDevice;
				this.mType = initType;
				this.mDescription = initDescription;
				this.mSerialNumber = initSerialNumber;
				this.mTimeStamp = initTimeStamp;
				this.mCommServerHostName = initCommServerHostName;
				this.mEventText = initEventText;

				constructorSucceeded = true;
			}
			finally
			{
				if (!constructorSucceeded)
				{
					// If an assignment throws, the flag stays false and the partly built object is
					// disposed, since the caller never receives it.
					this.Dispose(true);
				}
			}
		}

		/// <summary>
		/// aSubType. SubType
		/// </summary>
		public ElleviaLenelEventID? aSubType
		{
			get
			{
				return this.mSubType;
			}
			set
			{
				this.mSubType = value;
			}
		}
		/// <summary>
		/// aPanel. Panel
		/// </summary>
		public String aPanel
		{
			get
			{
				return this.mPanel;
			}
			set
			{
				this.mPanel = value;
			}
		}
		/// <summary>
		/// aDevice. Device
		/// </summary>
		public String aDevice
		{
			get
			{
				return this.mDevice;
			}
			set
			{
				this.mDevice = value;
			}
		}
		/// <summary>
		/// aSecondaryDevice. SecondaryDevice
		/// </summary>
		public Int32? aSecondaryDevice
		{
			get
			{
				return this.mSecondaryDevice;
			}
			set
			{
				this.mSecondaryDevice = value;
			}
		}
		/// <summary>
		/// aType. Type
		/// </summary>
		public ElleviaLenelEventType? aType
		{
			get
			{
				return this.mType;
			}
			set
			{
				this.mType = value;
			}
		}
		/// <summary>
		/// aDescription. Description
		/// </summary>
		public String aDescription
		{
			get
			{
				return this.mDescription;
			}
			set
			{
				this.mDescription = value;
			}
		}
		/// <summary>
		/// aSerialNumber. SerialNumber
		/// </summary>
		public Int32? aSerialNumber
		{
			get
			{
				return this.mSerialNumber;
			}
			set
			{
				this.mSerialNumber = value;
			}
		}
		/// <summary>
		/// aTimeStamp. TimeStamp
		/// </summary>
		public DateTimeOffset? aTimeStamp
		{
			get
			{
				return this.mTimeStamp;
			}
			set
			{
				this.mTimeStamp = value;
			}
		}
		/// <summary>
		/// aCommServerHostName. CommServerHostName
		/// </summary>
		public String aCommServerHostName
		{
			get
			{
				return this.mCommServerHostName;
			}
			set
			{
				this.mCommServerHostName = value;
			}
		}
		/// <summary>
		/// aEventText. EventText
		/// </summary>
		public String aEventText
		{
			get
			{
				return this.mEventText;
			}
			set
			{
				this.mEventText = value;
			}
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			// A null pointer from CreateNativeAction skips all ten writes and is returned.
			if (nativeAction != null)
			{
				// The nullable enum is cast to int?, so null stays null and a set value goes in as
				// its integer.
				Module1.SetParameter(nativeAction, "SubType", (int?)aSubType);
				Module1.SetParameter(nativeAction, "Panel", aPanel);
				Module1.SetParameter(nativeAction, "Device", aDevice);
				Module1.SetParameter(nativeAction, "SecondaryDevice", aSecondaryDevice);
				Module1.SetParameter(nativeAction, "Type", (int?)aType);
				Module1.SetParameter(nativeAction, "Description", aDescription);
				Module1.SetParameter(nativeAction, "SerialNumber", aSerialNumber);
				// aTimeStamp is passed as a DateTimeOffset? and is read back with GetDateTime.
				Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
				Module1.SetParameter(nativeAction, "CommServerHostName", aCommServerHostName);
				Module1.SetParameter(nativeAction, "EventText", aEventText);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LenelSecurityEvent; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LenelSecurityEvent FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Other action codes return null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LenelSecurityEvent))
			{
				// Casting int? to the enum types keeps null as null but checks nothing else: any
				// integer, even one with no named member, becomes an enum value. A null
				// SerialNumber reads back as null, not 0.
				GCore_Action_LenelSecurityEvent action = new GCore_Action_LenelSecurityEvent(
					(ElleviaLenelEventID?)Module1.GetInt32(nativeAction, "SubType"),
					Module1.GetString(nativeAction, "Panel"),
					Module1.GetString(nativeAction, "Device"),
					Module1.GetInt32(nativeAction, "SecondaryDevice"),
					(ElleviaLenelEventType?)Module1.GetInt32(nativeAction, "Type"),
					Module1.GetString(nativeAction, "Description"),
					Module1.GetInt32(nativeAction, "SerialNumber"),
					Module1.GetDateTime(nativeAction, "TimeStamp"),
					Module1.GetString(nativeAction, "CommServerHostName"),
					Module1.GetString(nativeAction, "EventText"));
				// Properties are copied onto the finished object.
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
