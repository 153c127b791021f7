using System.Runtime.CompilerServices;

using ALVEZO.Ellevia.Wrapper;

namespace ALVEZO.Ellevia.Wrapper.Actions.DigitalContactsActions
{
	/// <summary>
	/// Case protection: case closed
	/// </summary>
	public class GCore_Action_CaseClosed: ElleviaAction
	{

		/// <summary>
		/// Parameterless actions still go through the guarded pattern so a failure while setting
		/// the action code disposes the instance.
		/// </summary>
		public GCore_Action_CaseClosed()
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_CaseClosed;
		
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		/// <summary>
		/// Returns null when the native action does not decode as case-closed, so callers can try
		/// each FromNativeAction in turn and must check for null.
		/// </summary>
		public unsafe static GCore_Action_CaseClosed FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if(Module1.ElleviaAct_DecodeCaseClosed(nativeAction))
			{			
				// Created only after decoding succeeds, so a non-matching native action never
				// allocates a wrapper.
				GCore_Action_CaseClosed resultAction = new GCore_Action_CaseClosed();
				// Properties are taken from the native action after construction and overwrite
				// whatever the constructor left there.
				resultAction.Properties = resultAction.GetPropertiesFromNativeAction(nativeAction);
				return resultAction;
			}
			return null;
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			return nativeAction;
		}
	}

	/// <summary>
	/// Case protection: case opened
	/// </summary>
	public class GCore_Action_CaseOpened: ElleviaAction
	{

		public GCore_Action_CaseOpened()
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_CaseOpened;
		
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		/// <summary>
		/// Null means the native action is not a case-opened event. It does not signal an error.
		/// </summary>
		public unsafe static GCore_Action_CaseOpened FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if(Module1.ElleviaAct_DecodeCaseOpened(nativeAction))
			{			
				GCore_Action_CaseOpened resultAction = new GCore_Action_CaseOpened();
				resultAction.Properties = resultAction.GetPropertiesFromNativeAction(nativeAction);
				return resultAction;
			}
			return null;
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			return nativeAction;
		}
	}

	/// <summary>
	/// Set state of a digital input
	/// </summary>
	public class GCore_Action_DigitalInput: ElleviaAction
	{

		/// <summary>
		/// This is a digital contact ID, unlike the media channel ID used for cameras.
		/// </summary>
		private ElleviaDigitalContactID contact;
		private ElleviaDigitalInputState state;

		/// <param name="initContact">ID of the digital input connector</param>
		/// <param name="initState">Digital input state</param>
		public GCore_Action_DigitalInput(ElleviaDigitalContactID initContact, ElleviaDigitalInputState initState)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_DigitalInput;
		
				contact = initContact;
				state = initState;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaDigitalContactID aContact
		{
			get { return contact; }
			set { contact = value; }
		}

		public ElleviaDigitalInputState aState
		{
			get { return state; }
			set { state = value; }
		}

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Contact", aContact);
				Module1.SetParameter(nativeAction, "State", (int)aState);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_DigitalInput; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_DigitalInput FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_DigitalInput))
			{
				GCore_Action_DigitalInput action = new GCore_Action_DigitalInput(
					Module1.GetDigitalContact(nativeAction, "Contact"),
					(ElleviaDigitalInputState)Module1.GetInt32(nativeAction, "State").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// IOI 4.3 Reset action: Reset the IOI 4.3 mainboard
	/// </summary>
	public class GCore_Action_IOI43ResetMainboard: ElleviaAction
	{

		/// <summary>
		/// The IOI 4.3 reset has its own action code, separate from the generic mainboard reset
		/// below.
		/// </summary>
		public GCore_Action_IOI43ResetMainboard()
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_IOI43ResetMainboard;
		
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		/// <summary>
		/// Only the IOI 4.3 variant is decoded here. A generic reset yields null.
		/// </summary>
		public unsafe static GCore_Action_IOI43ResetMainboard FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if(Module1.ElleviaAct_DecodeIOI43ResetMainboard(nativeAction))
			{			
				GCore_Action_IOI43ResetMainboard resultAction = new GCore_Action_IOI43ResetMainboard();
				resultAction.Properties = resultAction.GetPropertiesFromNativeAction(nativeAction);
				return resultAction;
			}
			return null;
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			return nativeAction;
		}
	}

	/// <summary>
	/// IOI 4.3 Temperature action: Provide temperature information
	/// </summary>
	public class GCore_Action_IOI43Temperature: ElleviaAction
	{

		private string id;
		/// <summary>
		/// No unit is given for this value, and it is stored as an int, so fractional readings
		/// cannot be represented.
		/// </summary>
		private int temperature;

		/// <param name="initID">Temperature sensor ID</param>
		/// <param name="initTemperature">actual temperature measurement value</param>
		public GCore_Action_IOI43Temperature(string initID, int initTemperature)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_IOI43Temperature;
		
				id = initID;
				temperature = initTemperature;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public string aID
		{
			get { return id; }
			set { id = value; }
		}

		public int aTemperature
		{
			get { return temperature; }
			set { temperature = value; }
		}

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "Temperature", aTemperature);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_IOI43Temperature; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_IOI43Temperature FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_IOI43Temperature))
			{
				GCore_Action_IOI43Temperature action = new GCore_Action_IOI43Temperature(
					Module1.GetString(nativeAction, "ID"),
					Module1.GetInt32(nativeAction, "Temperature").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// IOI 4.3 Watchdog action: Activate watchdog
	/// </summary>
	public class GCore_Action_IOI43WDActivate: ElleviaAction
	{

		public GCore_Action_IOI43WDActivate()
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_IOI43WDActivate;
		
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		/// <summary>
		/// Returns null unless the native action decodes as an IOI 4.3 watchdog activation.
		/// </summary>
		public unsafe static GCore_Action_IOI43WDActivate FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if(Module1.ElleviaAct_DecodeIOI43WDActivate(nativeAction))
			{			
				GCore_Action_IOI43WDActivate resultAction = new GCore_Action_IOI43WDActivate();
				resultAction.Properties = resultAction.GetPropertiesFromNativeAction(nativeAction);
				return resultAction;
			}
			return null;
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			return nativeAction;
		}
	}

	/// <summary>
	/// IOI 4.3 Watchdog action: stop watchdog
	/// </summary>
	public class GCore_Action_IOI43WDDeactivate: ElleviaAction
	{

		public GCore_Action_IOI43WDDeactivate()
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_IOI43WDDeactivate;
		
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public unsafe static GCore_Action_IOI43WDDeactivate FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if(Module1.ElleviaAct_DecodeIOI43WDDeactivate(nativeAction))
			{			
				GCore_Action_IOI43WDDeactivate resultAction = new GCore_Action_IOI43WDDeactivate();
				resultAction.Properties = resultAction.GetPropertiesFromNativeAction(nativeAction);
				return resultAction;
			}
			return null;
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			return nativeAction;
		}
	}

	/// <summary>
	/// IOI 4.3 Watchdog action: Trigger watchdog
	/// </summary>
	public class GCore_Action_IOI43WDTrigger: ElleviaAction
	{

		/// <summary>
		/// A trigger is presumably sent repeatedly while the watchdog is active, but that timing is
		/// not handled by this object.
		/// </summary>
		public GCore_Action_IOI43WDTrigger()
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_IOI43WDTrigger;
		
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public unsafe static GCore_Action_IOI43WDTrigger FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if(Module1.ElleviaAct_DecodeIOI43WDTrigger(nativeAction))
			{			
				GCore_Action_IOI43WDTrigger resultAction = new GCore_Action_IOI43WDTrigger();
				resultAction.Properties = resultAction.GetPropertiesFromNativeAction(nativeAction);
				return resultAction;
			}
			return null;
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			return nativeAction;
		}
	}

	/// <summary>
	/// Keyboard action: key pressed
	/// </summary>
	public class GCore_Action_KeyPressed: ElleviaAction
	{

		/// <summary>
		/// Pressed and released are separate actions for the same key, so a press-and-release is
		/// two actions.
		/// </summary>
		private ElleviaSystemKey key;

		/// <param name="initKey">System key</param>
		public GCore_Action_KeyPressed(ElleviaSystemKey initKey)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_KeyPressed;
		
				key = initKey;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaSystemKey aKey
		{
			get { return key; }
			set { key = value; }
		}

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Key", (int)aKey);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_KeyPressed; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_KeyPressed FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_KeyPressed))
			{
				GCore_Action_KeyPressed action = new GCore_Action_KeyPressed(
					(ElleviaSystemKey)Module1.GetInt32(nativeAction, "Key").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Keyboard action: key released
	/// </summary>
	public class GCore_Action_KeyReleased: ElleviaAction
	{

		private ElleviaSystemKey key;

		/// <param name="initKey">System key</param>
		public GCore_Action_KeyReleased(ElleviaSystemKey initKey)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_KeyReleased;
		
				key = initKey;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaSystemKey aKey
		{
			get { return key; }
			set { key = value; }
		}

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Key", (int)aKey);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_KeyReleased; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_KeyReleased FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_KeyReleased))
			{
				GCore_Action_KeyReleased action = new GCore_Action_KeyReleased(
					(ElleviaSystemKey)Module1.GetInt32(nativeAction, "Key").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Reset action: reset the mainboard
	/// </summary>
	public class GCore_Action_ResetMainboard: ElleviaAction
	{

		public GCore_Action_ResetMainboard()
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_ResetMainboard;
		
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		/// <summary>
		/// Decodes only the generic mainboard reset. The IOI 4.3 reset has its own
		/// FromNativeAction.
		/// </summary>
		public unsafe static GCore_Action_ResetMainboard FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if(Module1.ElleviaAct_DecodeResetMainboard(nativeAction))
			{			
				GCore_Action_ResetMainboard resultAction = new GCore_Action_ResetMainboard();
				resultAction.Properties = resultAction.GetPropertiesFromNativeAction(nativeAction);
				return resultAction;
			}
			return null;
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			return nativeAction;
		}
	}

	/// <summary>
	/// Set digital output
	/// </summary>
	public class GCore_Action_SetDigitalOutput: ElleviaAction
	{

		/// <summary>
		/// The output contact is typed as a media channel ID, unlike the digital contact ID used by
		/// the digital input action.
		/// </summary>
		private ElleviaMediaChannelID contact;
		private ElleviaDigitalOutputState state;

		/// <param name="initContact">ID of the digital output connector</param>
		/// <param name="initState">Digital output state</param>
		public GCore_Action_SetDigitalOutput(ElleviaMediaChannelID initContact, ElleviaDigitalOutputState initState)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_SetDigitalOutput;
		
				contact = initContact;
				state = initState;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaMediaChannelID aContact
		{
			get { return contact; }
			set { contact = value; }
		}

		public ElleviaDigitalOutputState aState
		{
			get { return state; }
			set { state = value; }
		}

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "Contact", aContact);
				Module1.SetParameter(nativeAction, "State", (int)aState);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_SetDigitalOutput; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_SetDigitalOutput FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SetDigitalOutput))
			{
				GCore_Action_SetDigitalOutput action = new GCore_Action_SetDigitalOutput(
					Module1.GetMediaChannel(nativeAction, "Contact"),
					(ElleviaDigitalOutputState)Module1.GetInt32(nativeAction, "State").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Set LED state
	/// </summary>
	public class GCore_Action_SetLED: ElleviaAction
	{

		private ElleviaSystemLED led;
		/// <summary>
		/// LEDs reuse the digital output state type.
		/// </summary>
		private ElleviaDigitalOutputState state;

		/// <param name="initLED">LED</param>
		/// <param name="initState">LED state</param>
		public GCore_Action_SetLED(ElleviaSystemLED initLED, ElleviaDigitalOutputState initState)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_SetLED;
		
				led = initLED;
				state = initState;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaSystemLED aLED
		{
			get { return led; }
			set { led = value; }
		}

		public ElleviaDigitalOutputState aState
		{
			get { return state; }
			set { state = value; }
		}

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "LED", (int)aLED);
				Module1.SetParameter(nativeAction, "State", (int)aState);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_SetLED; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_SetLED FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SetLED))
			{
				GCore_Action_SetLED action = new GCore_Action_SetLED(
					(ElleviaSystemLED)Module1.GetInt32(nativeAction, "LED").GetValueOrDefault(),
					(ElleviaDigitalOutputState)Module1.GetInt32(nativeAction, "State").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Set LED blink state
	/// </summary>
	public class GCore_Action_SetLEDBlink: ElleviaAction
	{

		/// <summary>
		/// One blink cycle lasts on time plus off time. For example, 200 ms on and 800 ms off gives
		/// a 1000 ms cycle, one flash per second.
		/// </summary>
		private ElleviaSystemLED led;
		private int ledTimeOnMs;
		/// <summary>
		/// Neither time is checked, so zero or negative values are passed through as given.
		/// </summary>
		private int ledTimeOffMs;

		/// <param name="initLED">LED</param>
		/// <param name="initLedTimeOnMs">Illumination period in ms</param>
		/// <param name="initLedTimeOffMs">Break period in ms</param>
		public GCore_Action_SetLEDBlink(ElleviaSystemLED initLED, int initLedTimeOnMs, int initLedTimeOffMs)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_SetLEDBlink;
		
				led = initLED;
				ledTimeOnMs = initLedTimeOnMs;
				ledTimeOffMs = initLedTimeOffMs;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaSystemLED aLED
		{
			get { return led; }
			set { led = value; }
		}

		public int aLedTimeOnMs
		{
			get { return ledTimeOnMs; }
			set { ledTimeOnMs = value; }
		}

		public int aLedTimeOffMs
		{
			get { return ledTimeOffMs; }
			set { ledTimeOffMs = value; }
		}

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "LED", (int)aLED);
				Module1.SetParameter(nativeAction, "LedTimeOnMs", aLedTimeOnMs);
				Module1.SetParameter(nativeAction, "LedTimeOffMs", aLedTimeOffMs);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_SetLEDBlink; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_SetLEDBlink FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SetLEDBlink))
			{
				GCore_Action_SetLEDBlink action = new GCore_Action_SetLEDBlink(
					(ElleviaSystemLED)Module1.GetInt32(nativeAction, "LED").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "LedTimeOnMs").GetValueOrDefault(),
					Module1.GetInt32(nativeAction, "LedTimeOffMs").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Temperature action: Provide temperature information
	/// </summary>
	public class GCore_Action_Temperature: ElleviaAction
	{

		/// <summary>
		/// This is the general temperature action. It adds a source device type that the IOI 4.3
		/// temperature action lacks.
		/// </summary>
		private ElleviaIODeviceType sourceType;
		private string id;
		private int temperatureValue;

		/// <param name="initSourceType">Temperature source type</param>
		/// <param name="initID">Temperature sensor ID</param>
		/// <param name="initTemperatureValue">actual temperature measurement value</param>
		public GCore_Action_Temperature(ElleviaIODeviceType initSourceType, string initID, int initTemperatureValue)
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_Temperature;
		
				sourceType = initSourceType;
				id = initID;
				temperatureValue = initTemperatureValue;
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		public ElleviaIODeviceType aSourceType
		{
			get { return sourceType; }
			set { sourceType = value; }
		}

		public string aID
		{
			get { return id; }
			set { id = value; }
		}

		public int aTemperatureValue
		{
			get { return temperatureValue; }
			set { temperatureValue = value; }
		}

		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "SourceType", (int)aSourceType);
				Module1.SetParameter(nativeAction, "ID", aID);
				Module1.SetParameter(nativeAction, "TemperatureValue", aTemperatureValue);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_Temperature; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_Temperature FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_Temperature))
			{
				GCore_Action_Temperature action = new GCore_Action_Temperature(
					(ElleviaIODeviceType)Module1.GetInt32(nativeAction, "SourceType").GetValueOrDefault(),
					Module1.GetString(nativeAction, "ID"),
					Module1.GetInt32(nativeAction, "TemperatureValue").GetValueOrDefault());
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Watchdog action: Activate watchdog
	/// </summary>
	public class GCore_Action_WatchdogActivate: ElleviaAction
	{

		public GCore_Action_WatchdogActivate()
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_WatchdogActivate;
		
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		/// <summary>
		/// Returns null unless the native action decodes as a watchdog activation.
		/// </summary>
		public unsafe static GCore_Action_WatchdogActivate FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if(Module1.ElleviaAct_DecodeWatchdogActivate(nativeAction))
			{			
				GCore_Action_WatchdogActivate resultAction = new GCore_Action_WatchdogActivate();
				resultAction.Properties = resultAction.GetPropertiesFromNativeAction(nativeAction);
				return resultAction;
			}
			return null;
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			return nativeAction;
		}
	}

	/// <summary>
	/// Watchdog action: stop watchdog
	/// </summary>
	public class GCore_Action_WatchdogDeactivate: ElleviaAction
	{

		public GCore_Action_WatchdogDeactivate()
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_WatchdogDeactivate;
		
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		/// <summary>
		/// Returns null unless the native action decodes as a watchdog deactivation.
		/// </summary>
		public unsafe static GCore_Action_WatchdogDeactivate FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if(Module1.ElleviaAct_DecodeWatchdogDeactivate(nativeAction))
			{			
				GCore_Action_WatchdogDeactivate resultAction = new GCore_Action_WatchdogDeactivate();
				resultAction.Properties = resultAction.GetPropertiesFromNativeAction(nativeAction);
				return resultAction;
			}
			return null;
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			return nativeAction;
		}
	}

	/// <summary>
	/// Watchdog action: Trigger watchdog
	/// </summary>
	public class GCore_Action_WatchdogTrigger: ElleviaAction
	{

		public GCore_Action_WatchdogTrigger()
		{
			bool release = false;
			try
			{
				
				ActionCode = GCoreActionCode.ac_WatchdogTrigger;
		
				release = true;
			}
			finally 
			{
				if(!release) { this.Dispose(true); }
			}
		}

		/// <summary>
		/// Returns null unless the native action decodes as a watchdog trigger.
		/// </summary>
		public unsafe static GCore_Action_WatchdogTrigger FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			if(Module1.ElleviaAct_DecodeWatchdogTrigger(nativeAction))
			{			
				GCore_Action_WatchdogTrigger resultAction = new GCore_Action_WatchdogTrigger();
				resultAction.Properties = resultAction.GetPropertiesFromNativeAction(nativeAction);
				return resultAction;
			}
			return null;
		}
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			return nativeAction;
		}
	}
}
