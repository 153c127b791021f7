using System;
using ElleviaPLC;
using static ElleviaPLC.ElleviaConverters;

namespace ALVEZO.Ellevia.Wrapper.Actions.LenelActions
{
	/// <summary>
	/// Security event from the access system. Every value-type field is nullable, so a missing part
	/// of an event stays null instead of becoming zero.
	/// </summary>
	public class GCore_Action_LenelSecurityEvent : ElleviaAction
	{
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
		/// Arguments are stored as given. Null means the value was absent, so it should not be
		/// replaced by a default.
		/// </summary>
		public GCore_Action_LenelSecurityEvent(ElleviaLenelEventID? initSubType, String initPanel, String initDevice, Int32? initSecondaryDevice, ElleviaLenelEventType? initType, String initDescription, Int32? initSerialNumber, DateTimeOffset? initTimeStamp, String initCommServerHostName, String initEventText)
		{
			Boolean constructorSucceeded = false;
			try
			{
				// The event code marks this as unsolicited traffic rather than the reply to a
				// command.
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
				// The object is disposed only when an assignment above throws.
				if (!constructorSucceeded)
				{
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
	}
}
