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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Type", aType);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Serial", aSerial);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_DeviceFound; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_DeviceFound FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_DeviceFound))
			{
				GCore_Action_DeviceFound action = new GCore_Action_DeviceFound(
					Module1.GetString(nativeAction, "Type"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Serial"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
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

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Type", aType);
				Module1.SetParameter(nativeAction, "Name", aName);
				Module1.SetParameter(nativeAction, "Serial", aSerial);
				Module1.SetParameter(nativeAction, "Firmware", aFirmware);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_DeviceNewFirmware; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_DeviceNewFirmware FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_DeviceNewFirmware))
			{
				GCore_Action_DeviceNewFirmware action = new GCore_Action_DeviceNewFirmware(
					Module1.GetString(nativeAction, "Type"),
					Module1.GetString(nativeAction, "Name"),
					Module1.GetString(nativeAction, "Serial"),
					Module1.GetString(nativeAction, "Firmware"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}
}
