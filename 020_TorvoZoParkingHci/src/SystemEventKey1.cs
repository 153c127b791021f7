/*
 * Key of a system event made of the time it occurred, a device id, a program type and a number,
 * all fixed by the public constructor; SystemEvent1 holds one through ISystemEventKey1.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("AFD4F5D0-2049-4b3f-92A3-AA83E92C5486")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class SystemEventKey1: ISystemEventKey1
	{
		/// <summary>
		/// Only code in this assembly can call this; TimeOfOccurrence stays DateTime.MinValue and
		/// the three integers 0.
		/// </summary>
		internal SystemEventKey1()
		{
		}

		public SystemEventKey1(
			DateTime timeOfOccurrence,
			int deviceId,
			int programType,
			int number)
		{
            // TimeOfOccurrence keeps the DateTimeKind it arrived with, and the integers are stored
            // without range checks.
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
