/*
 * Key of a system event, built from the occurrence time, a device id, a program type and a number,
 * all set once by the public constructor; SystemEvent3 holds one through ISystemEventKey3.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("6A1E8F17-61BD-4189-B253-3697F4AB2B29")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class SystemEventKey3: ISystemEventKey3
	{
		/// <summary>
		/// Only code in this assembly can call this; every integer stays 0 and TimeOfOccurrence
		/// DateTime.MinValue.
		/// </summary>
		internal SystemEventKey3()
		{
		}

		public SystemEventKey3(
			DateTime timeOfOccurrence,
			int deviceId,
			int programType,
			int number)
		{
            // The values are stored without checks, and the time is kept in whatever DateTimeKind
            // the caller used.
            this.timeOfOccurrence   = timeOfOccurrence;
            this.deviceId           = deviceId;
            this.programType        = programType;
            this.number             = number;
		}

        public DateTime TimeOfOccurrence
        {
			get
			{
				return timeOfOccurrence;
			}
		}
		private DateTime timeOfOccurrence;

        public int DeviceId
        {
			get
			{
				return deviceId;
			}
		}
		private int deviceId = 0;

        public int ProgramType
        {
			get
			{
				return programType;
			}
		}
		private int programType = 0;

        public int Number
        {
			get
			{
				return number;
			}
		}
		private int number = 0;
	}
}
