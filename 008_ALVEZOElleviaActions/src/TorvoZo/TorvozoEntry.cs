using System;

namespace ALVEZO.Ellevia.Actions.TorvoZo
{
	/// <summary>
    /// Is executed when a Torvozo card entry event occurs.
    /// </summary>
    public class TorvozoEntry : ElleviaAction
    {
	   /// <summary>
	   /// All five parameters are set here. The spelling "TranscactionID" is the parameter key
	   /// itself, so it must stay exactly as written.
	   /// </summary>
	   public TorvozoEntry(string InterfaceName, ALVEZO.Ellevia.PLC.Enums.PlcTorvozoMsgCodeEntry MessageCode, string TranscactionID, Int32 CarParkNo, Int32 DeviceID)
            : base("TorvozoEntry")
        {
		    this.InterfaceName = InterfaceName;
		    this.MessageCode = MessageCode;
		    this.TranscactionID = TranscactionID;
		    this.CarParkNo = CarParkNo;
		    this.DeviceID = DeviceID;

        }

        public TorvozoEntry() : base("TorvozoEntry") { }
        public TorvozoEntry(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		public Boolean InterfaceNameExists() { return Parameters["InterfaceName"].Exists(); }

		/// <summary>
        /// Torvozo Interface's name
        /// </summary>
        public string InterfaceName
        {
		    get { return Parameters["InterfaceName"].AsString(); }
		    set { Parameters["InterfaceName"].SetAsString(value); }
        }

		/// <summary>
		/// Check this on wrapped actions before reading MessageCode.
		/// </summary>
		public Boolean MessageCodeExists() { return Parameters["MessageCode"].Exists(); }

		/// <summary>
        /// Torvozo Message Code.
        /// </summary>
        public ALVEZO.Ellevia.PLC.Enums.PlcTorvozoMsgCodeEntry MessageCode
        {
		    get { return (ALVEZO.Ellevia.PLC.Enums.PlcTorvozoMsgCodeEntry)Parameters["MessageCode"].AsEnum(); }
		    // The enum is stored as Int32 tagged with PlcTorvozoMsgCodeEntry. The getter casts it
		    // back to the same enum.
		    set { Parameters["MessageCode"].SetAsEnum((Int32)value, ALVEZO.Ellevia.PLC.ParameterFlag.EnumPlcTorvozoMsgCodeEntry); }
        }

		/// <summary>
		/// The key "TranscactionID" must match the name used on the other side of the exchange.
		/// </summary>
		public Boolean TranscactionIDExists() { return Parameters["TranscactionID"].Exists(); }

		/// <summary>
        /// Unique transaction ID
        /// </summary>
        public string TranscactionID
        {
		    get { return Parameters["TranscactionID"].AsString(); }
		    set { Parameters["TranscactionID"].SetAsString(value); }
        }

		/// <summary>
		/// Check this on wrapped actions before reading CarParkNo.
		/// </summary>
		public Boolean CarParkNoExists() { return Parameters["CarParkNo"].Exists(); }

		/// <summary>
        /// The number of the car park
        /// </summary>
        public Int32 CarParkNo
        {
		    get { return Parameters["CarParkNo"].AsNumeric32Bit(); }
		    set { Parameters["CarParkNo"].SetAsNumeric32Bit(value); }
        }

		/// <summary>
		/// Check this on wrapped actions before reading DeviceID.
		/// </summary>
		public Boolean DeviceIDExists() { return Parameters["DeviceID"].Exists(); }

		/// <summary>
        /// ID of the device where the event occured on ID of the device where the event occured on 
        /// </summary>
        public Int32 DeviceID
        {
		    get { return Parameters["DeviceID"].AsNumeric32Bit(); }
		    set { Parameters["DeviceID"].SetAsNumeric32Bit(value); }
        }




	}
}
