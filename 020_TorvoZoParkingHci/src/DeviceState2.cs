/*
 * Groups IDeviceStateItem2 entries under a device id and an overall state number. The entries are
 * handed out only as a shallow copy made on each call.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("F7883251-2964-43cc-8BEE-DD78AFC5D819")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class DeviceState2: IDeviceState2
	{
		internal DeviceState2()
		{
		}

		public DeviceState2(
			int deviceId,
			int overallState,
			IDeviceStateItem2[] deviceStates)
		{
			this.deviceId		= deviceId;
			this.overallState	= overallState;
			// The array reference is kept as given, so later writes by the caller to that array
			// stay visible here.
			this.deviceStates	= deviceStates;
		}


        public int DeviceId
        {
			get
			{
				return deviceId;
			}
		}
		private int deviceId;

        public int OverallState
        {
			get
			{
				return overallState;
			}
		}
		private int overallState;

        public IDeviceStateItem2[] DeviceStates()
        {
			return (IDeviceStateItem2[])deviceStates.Clone();
		}
        private IDeviceStateItem2[] deviceStates;
	}
}
