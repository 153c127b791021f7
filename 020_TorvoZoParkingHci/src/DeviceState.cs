/*
 * Groups the state items of one device under its id and an overall state number. DeviceStates
 * returns a shallow copy of the stored IDeviceStateItem array, so callers cannot replace its
 * entries.
 */
namespace TorvoZo.Parking.Hci
{
	using System;
	using System.Runtime.InteropServices;

	[Guid("8CF38F6C-891D-4978-A304-1943321F2EC7")]
	[ClassInterface(ClassInterfaceType.None)]
	[Serializable]
	public class DeviceState: IDeviceState
	{
		internal DeviceState()
		{
		}

		public DeviceState(
			int deviceId,
			int overallState,
			IDeviceStateItem[] deviceStates)
		{
			this.deviceId		= deviceId;
			this.overallState	= overallState;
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

        /// <summary>
        /// Throws NullReferenceException when no array was supplied, as happens with the internal
        /// constructor.
        /// </summary>
        public IDeviceStateItem[] DeviceStates()
        {
			return (IDeviceStateItem[])deviceStates.Clone();
		}
        private IDeviceStateItem[] deviceStates;
	}
}
