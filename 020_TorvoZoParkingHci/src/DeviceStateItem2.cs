/*
 * One device state entry with a code, a Component string, class and category integers and a
 * timestamp. The public constructor fixes all the values, and DeviceState2 collects entries of
 * this interface type in arrays.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("929A94D8-D741-4bfd-8290-ABA00AB8F11B")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class DeviceStateItem2: IDeviceStateItem2
	{
		/// <summary>
		/// Only code in this assembly can call this; Component stays null, the integers 0 and
		/// Timestamp DateTime.MinValue.
		/// </summary>
		internal DeviceStateItem2()
		{
		}

		public DeviceStateItem2(
			int stateCode,
			string component,
			int stateClass,
			int stateCategory,
			DateTime timestamp)
		{
			// Values are kept as passed, and Timestamp keeps its DateTimeKind, local or UTC,
			// without conversion.
			this.stateCode		= stateCode;
			this.component		= component;
			this.stateClass		= stateClass;
			this.stateCategory	= stateCategory;
			this.timestamp		= timestamp;
		}

        public int StateCode
        {
			get
			{
				return stateCode;
			}
		}
		private int stateCode;

        public string Component
        {
			get
			{
				return component;
			}
		}
		private string component;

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
