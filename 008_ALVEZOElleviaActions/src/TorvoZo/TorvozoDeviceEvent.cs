using System;

namespace ALVEZO.Ellevia.Actions.TorvoZo
{
	/// <summary>
    /// Is executed when a Torvozo device event occurs.
    /// </summary>
    public class TorvozoDeviceEvent : ElleviaAction
    {
	   /// <summary>
	   /// All three parameters are set here. EventCode is a plain Int32 and not an enum, so no type
	   /// flag is stored with it.
	   /// </summary>
	   public TorvozoDeviceEvent(string InterfaceName, Int32 DeviceID, Int32 EventCode)
            : base("TorvozoDeviceEvent")
        {
		    this.InterfaceName = InterfaceName;
		    this.DeviceID = DeviceID;
		    this.EventCode = EventCode;

        }

        public TorvozoDeviceEvent() : base("TorvozoDeviceEvent") { }
        public TorvozoDeviceEvent(ALVEZO.Ellevia.PLC.IGCoreAction nativeAction) : base(nativeAction) { }


		/// <summary>
		/// Check this on wrapped actions before reading InterfaceName.
		/// </summary>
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
		/// Check this on wrapped actions before reading DeviceID.
		/// </summary>
		public Boolean DeviceIDExists() { return Parameters["DeviceID"].Exists(); }

		/// <summary>
        /// ID of the device where the event occured on 
        /// </summary>
        public Int32 DeviceID
        {
		    get { return Parameters["DeviceID"].AsNumeric32Bit(); }
		    set { Parameters["DeviceID"].SetAsNumeric32Bit(value); }
        }

		/// <summary>
		/// EventCode is stored without any enum type information.
		/// </summary>
		public Boolean EventCodeExists() { return Parameters["EventCode"].Exists(); }

		/// <summary>
        /// Torvozo Event Code.
        /// </summary>
        public Int32 EventCode
        {
		    get { return Parameters["EventCode"].AsNumeric32Bit(); }
		    set { Parameters["EventCode"].SetAsNumeric32Bit(value); }
        }




	}
}
