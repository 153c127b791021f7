/*
 * Key of a system event built from its occurrence time, a device id, a program type and a number,
 * read-only after construction; SystemEvent2 holds one through ISystemEventKey2.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("97497C9D-648A-4017-8D48-D3411D91A257")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class SystemEventKey2: ISystemEventKey2
	{
		/// <summary>
		/// Only code in this assembly can call this; TimeOfOccurrence stays DateTime.MinValue and
		/// the integers 0.
		/// </summary>
		internal SystemEventKey2()
		{
		}

		public SystemEventKey2(
			DateTime timeOfOccurrence,
			int deviceId,
			int programType,
			int number)
		{
            // Values are copied in exactly as passed; no part of the key is validated or
            // normalised.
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
