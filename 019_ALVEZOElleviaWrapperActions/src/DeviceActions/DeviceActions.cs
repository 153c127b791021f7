using System.Runtime.CompilerServices;

using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.DeviceActions
{
	/// <summary>
	/// Device found action
	/// </summary>
	public class GCore_Action_DeviceFound: ElleviaAction
	{

		/// <summary>
		/// All three strings are stored as given. Null or empty values are not rejected.
		/// </summary>
		private string type;
		private string name;
		private string serial;

		/// <param name="initType">Device type</param>
		/// <param name="initName">Device name</param>
		/// <param name="initSerial">Device serial</param>
		public GCore_Action_DeviceFound(string initType, string initName, string initSerial)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_DeviceFound;
		
				type = initType;
				name = initName;
				serial = initSerial;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public string aType
		{
			get { return type; }
			set { type = value; }
		}

		public string aName
		{
			get { return name; }
			set { name = value; }
		}

		public string aSerial
		{
			get { return serial; }
			set { serial = value; }
		}

	}

	/// <summary>
	/// Carries the same device identity fields as the device-found action, plus the new firmware
	/// string.
	/// </summary>
	public class GCore_Action_DeviceNewFirmware: ElleviaAction
	{

		private string type;
		private string name;
		private string serial;
		private string firmware;

		/// <param name="initType">Device type</param>
		/// <param name="initName">Device name</param>
		/// <param name="initSerial">Device serial</param>
		/// <param name="initFirmware">Device new firmware</param>
		public GCore_Action_DeviceNewFirmware(string initType, string initName, string initSerial, string initFirmware)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_DeviceNewFirmware;
		
				type = initType;
				name = initName;
				serial = initSerial;
				// Only the last assignment before release. Any failure before this point disposes
				// the instance in the finally block.
				firmware = initFirmware;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public string aType
		{
			get { return type; }
			set { type = value; }
		}

		public string aName
		{
			get { return name; }
			set { name = value; }
		}

		public string aSerial
		{
			get { return serial; }
			set { serial = value; }
		}

		public string aFirmware
		{
			get { return firmware; }
			set { firmware = value; }
		}

	}
}
