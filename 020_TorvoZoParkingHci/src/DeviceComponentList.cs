/*
 * Describes one component of a device: main and sub component numbers, the interface type and id
 * it connects through, an info text, a serial id, and the two integers ShouldExist and Exist.
 * Every value comes from the public constructor and is exposed read-only. The class stores
 * ShouldExist and Exist as given and never compares them.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("A2549013-F4E8-495b-B324-A61E5AB19923")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class DeviceComponentList : IDeviceComponentList
	{
		/// <summary>
		/// Only code in this assembly can call this; the integers stay 0, the strings null and
		/// InterfaceType at its zero value.
		/// </summary>
		internal DeviceComponentList()
		{
		}

		public DeviceComponentList(
			int mainComponent,
			int subComponent,
			InterfaceType interfaceType,
			string interfaceId,
			string info,
			string serialId,
			int shouldExist,
			int exist)
		{
			// Values are stored exactly as passed, with no range or null checks.
			this.mainComponent		= mainComponent;
			this.subComponent		= subComponent;
			this.interfaceType   	= interfaceType;
			this.interfaceId	 	= interfaceId;
			this.info			 	= info;
			this.serialId		 	= serialId;
			this.shouldExist		= shouldExist;
			this.exist   		    = exist;
		}

        public int MainComponent
        {
			get
			{
				return mainComponent;
			}
		}
		private int mainComponent;


        public int SubComponent
        {
			get
			{
				return subComponent;
			}
		}
		private int subComponent;

        public InterfaceType InterfaceType
        {
			get
			{
				return interfaceType;
			}
		}
		private InterfaceType interfaceType; 

        public string InterfaceId
        {
			get
			{
				return interfaceId;
			}
		}
		private string interfaceId;

        public string Info
        {
			get
			{
				return info;
			}
		}
		private string info;

        public string SerialId
        {
			get
			{
				return serialId;
			}
		}
		private string serialId;

        public int ShouldExist
        {
			get
			{
				return shouldExist;
			}
		}
		private int shouldExist;

        public int Exist
        {
			get
			{
				return exist;
			}
		}
		private int exist;
	}
}
