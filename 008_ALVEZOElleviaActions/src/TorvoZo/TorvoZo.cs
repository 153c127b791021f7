using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;
using System;

namespace ALVEZO.Ellevia.Actions.TorvoZo
{
	/// <summary>
	/// Sends a torvozo exit message.
	/// 
	/// Sends a torvozo exit message for the specified interface 
	/// over the network to the PLC.
	/// </summary>
	public class TorvozoExit : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// TorvozoExit(InterfaceName, MessageCode, TranscactionID, CarParkNo, DeviceID)
		/// Sends a torvozo exit message.
		/// </summary>
		public TorvozoExit(string InterfaceName, PlcTorvozoMsgCodeExit MessageCode, string TranscactionID, int CarParkNo, int DeviceID)
			: base("TorvozoExit")
		{
			// Each assignment goes through a property setter, so the values are written straight
			// into Parameters under their keys. The assignment order has no effect on the result.
			this.InterfaceName = InterfaceName;
			this.MessageCode = MessageCode;
			this.TranscactionID = TranscactionID;
			this.CarParkNo = CarParkNo;
			this.DeviceID = DeviceID;
		}

		/// <summary>
		/// TorvozoExit()
		/// Sends a torvozo exit message.
		/// </summary>
		public TorvozoExit() : base("TorvozoExit") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public TorvozoExit(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the InterfaceName parameter exist?
		/// </summary>
		public bool InterfaceNameExists() { return Parameters["InterfaceName"].Exists(); }

		/// <summary>
		/// The torvozo name of the torvozo interface to which the message is send.
		/// 
		/// This is the name that was previously registered with invoking the action 
		/// DefineTorvozoInterface.
		/// </summary>
		public String InterfaceName
		{
			// The getter and setter share the key "InterfaceName". Renaming the key in one place
			// only would make reads and writes address different parameters.
			get { return Parameters["InterfaceName"].AsString(); }
			set { Parameters["InterfaceName"].SetAsString(value); }
		}

		/// <summary>
		/// Does the MessageCode parameter exist?
		/// </summary>
		public bool MessageCodeExists() { return Parameters["MessageCode"].Exists(); }

		/// <summary>
		/// The message code to be send to the torvozo device, by default every exit is denied.
		/// 
		/// Attention: The optical read result is only available after sending release message code,
		/// so the test with this value is only valid with the second exit message.
		/// </summary>
		public PlcTorvozoMsgCodeExit MessageCode
		{
			// The stored value is a plain int, and the cast does not check it against the defined
			// members. An unlisted code comes back as an unnamed PlcTorvozoMsgCodeExit value.
			get { return (PlcTorvozoMsgCodeExit)Parameters["MessageCode"].AsEnum(); }
			// The flag tags the stored int with its enum type. It must name PlcTorvozoMsgCodeExit,
			// not the transaction variant, even though both are written to "MessageCode".
			set { Parameters["MessageCode"].SetAsEnum((int)value, ParameterFlag.EnumPlcTorvozoMsgCodeExit); }
		}

		/// <summary>
		/// Does the TranscactionID parameter exist?
		/// </summary>
		public bool TranscactionIDExists() { return Parameters["TranscactionID"].Exists(); }

		/// <summary>
		/// The transaction ID got from the corresponding transaction message.
		/// </summary>
		public String TranscactionID
		{
			// The key keeps the spelling "TranscactionID". Correcting it here alone would stop
			// this property from reaching the parameter that the constructor and
			// TranscactionIDExists use.
			get { return Parameters["TranscactionID"].AsString(); }
			set { Parameters["TranscactionID"].SetAsString(value); }
		}

		/// <summary>
		/// Does the CarParkNo parameter exist?
		/// </summary>
		public bool CarParkNoExists() { return Parameters["CarParkNo"].Exists(); }

		/// <summary>
		/// The car park number, which is part of the 5-tuplet that identifies a torvozo device.
		/// </summary>
		public int CarParkNo
		{
			// The car park number is stored as a signed 32-bit value and is not range-checked
			// here.
			get { return Parameters["CarParkNo"].AsNumeric32Bit(); }
			set { Parameters["CarParkNo"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Does the DeviceID parameter exist?
		/// </summary>
		public bool DeviceIDExists() { return Parameters["DeviceID"].Exists(); }

		/// <summary>
		/// The device ID of the torvozo device on which the message should be executed.
		/// </summary>
		public int DeviceID
		{
			// The device ID is stored as a signed 32-bit value with no range check.
			get { return Parameters["DeviceID"].AsNumeric32Bit(); }
			set { Parameters["DeviceID"].SetAsNumeric32Bit(value); }
		}

		#endregion
	}

	/// <summary>
	/// Sends a torvozo transception message.
	/// 
	/// Sends a torvozo transception message for the specified interface 
	/// over the network to the PLC.
	/// </summary>
	public class TorvozoTransaction : ElleviaAction
	{
		#region Constructors

		/// <summary>
		/// TorvozoTransaction(InterfaceName, MessageCode, TranscactionID, CarParkNo, DeviceID)
		/// Sends a torvozo transception message.
		/// </summary>
		public TorvozoTransaction(string InterfaceName, PlcTorvozoMsgCodeTransaction MessageCode, string TranscactionID, int CarParkNo, int DeviceID)
			: base("TorvozoTransaction")
		{
			// Same pattern as TorvozoExit: each value is written into Parameters through its
			// setter. Only the MessageCode enum type differs.
			this.InterfaceName = InterfaceName;
			this.MessageCode = MessageCode;
			this.TranscactionID = TranscactionID;
			this.CarParkNo = CarParkNo;
			this.DeviceID = DeviceID;
		}

		/// <summary>
		/// TorvozoTransaction()
		/// Sends a torvozo transception message.
		/// </summary>
		public TorvozoTransaction() : base("TorvozoTransaction") { }

		/// <summary>
		/// Internal Constructor.
		/// </summary>
		public TorvozoTransaction(IGCoreAction nativeAction) : base(nativeAction) { }

		#endregion

		#region Parameters

		/// <summary>
		/// Does the InterfaceName parameter exist?
		/// </summary>
		public bool InterfaceNameExists() { return Parameters["InterfaceName"].Exists(); }

		/// <summary>
		/// The torvozo name of the torvozo interface to which the message is send.
		/// 
		/// This is the name that was previously registered with invoking the action 
		/// DefineTorvozoInterface.
		/// </summary>
		public String InterfaceName
		{
			get { return Parameters["InterfaceName"].AsString(); }
			set { Parameters["InterfaceName"].SetAsString(value); }
		}

		/// <summary>
		/// Does the MessageCode parameter exist?
		/// </summary>
		public bool MessageCodeExists() { return Parameters["MessageCode"].Exists(); }

		/// <summary>
		/// The message code to be send to the torvozo device, by default every transaction is denied.
		/// 
		/// Attention: The optical read result is only available after send the release message code,
		/// so the test with this value is only valid with the second transaction message.
		/// </summary>
		public PlcTorvozoMsgCodeTransaction MessageCode
		{
			// The cast is unchecked, so an unknown code read back is kept as a raw int.
			get { return (PlcTorvozoMsgCodeTransaction)Parameters["MessageCode"].AsEnum(); }
			// The flag must be EnumPlcTorvozoMsgCodeTransaction. Using the exit flag would tag the
			// value with the wrong enum type under the same "MessageCode" key.
			set { Parameters["MessageCode"].SetAsEnum((int)value, ParameterFlag.EnumPlcTorvozoMsgCodeTransaction); }
		}

		/// <summary>
		/// Does the TranscactionID parameter exist?
		/// </summary>
		public bool TranscactionIDExists() { return Parameters["TranscactionID"].Exists(); }

		/// <summary>
		/// The transaction ID got from the corresponding transaction message.
		/// </summary>
		public String TranscactionID
		{
			// The misspelled key "TranscactionID" is shared with the exit action and must stay
			// identical in the getter, the setter and TranscactionIDExists.
			get { return Parameters["TranscactionID"].AsString(); }
			set { Parameters["TranscactionID"].SetAsString(value); }
		}

		/// <summary>
		/// Does the CarParkNo parameter exist?
		/// </summary>
		public bool CarParkNoExists() { return Parameters["CarParkNo"].Exists(); }

		/// <summary>
		/// The car park number, which is part of the 5-tuplet that identifies a torvozo device.
		/// </summary>
		public int CarParkNo
		{
			// The car park number is one part of the device-identifying tuple and is passed
			// through unvalidated as a 32-bit int.
			get { return Parameters["CarParkNo"].AsNumeric32Bit(); }
			set { Parameters["CarParkNo"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Does the DeviceID parameter exist?
		/// </summary>
		public bool DeviceIDExists() { return Parameters["DeviceID"].Exists(); }

		/// <summary>
		/// The device ID of the torvozo device on which the message should be executed.
		/// </summary>
		public int DeviceID
		{
			// The device ID is passed through unvalidated as a 32-bit int.
			get { return Parameters["DeviceID"].AsNumeric32Bit(); }
			set { Parameters["DeviceID"].SetAsNumeric32Bit(value); }
		}

		#endregion
	}
}
