/*
 * One device state entry: a code, a class and a category as plain integers, plus a DateTime. The
 * public constructor sets all of them and they are read-only afterwards.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("5C878193-E312-456a-A464-C21B8ECE8EED")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class DeviceStateItem: IDeviceStateItem
	{
		/// <summary>
		/// Only code in this assembly can call this; every integer stays 0 and Timestamp stays at
		/// DateTime.MinValue, the default of DateTime.
		/// </summary>
		internal DeviceStateItem()
		{
		}

		public DeviceStateItem(
			int stateCode,
			int stateClass,
			int stateCategory,
			DateTime timestamp)
		{
			this.stateCode	 = stateCode;
			this.stateClass	     = stateClass;
			this.stateCategory	 = stateCategory;
			this.timestamp		 = timestamp;
		}

        public int StateCode
        {
			get
			{
				return stateCode;
			}
		}
		private int stateCode;

        public int StateClass
        {
			get
			{
				return stateClass;
			}
		}
		private int stateClass;

        public int StateCategory
        {
			get
			{
				return stateCategory;
			}
		}
		private int stateCategory;

        public DateTime Timestamp
        {
			get
			{
				return timestamp;
			}
		}
		private DateTime timestamp;
	}
}
