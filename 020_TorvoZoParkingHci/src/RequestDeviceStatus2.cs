/*
 * Same one-field layout as variant 1, with 4, 1, 2 passed to MessageData by both constructors.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class RequestDeviceStatus2 : MessageData 
    {       
        private int deviceId;

        internal RequestDeviceStatus2() :
            base(4, 1, 2)
        {
        }
        
        public RequestDeviceStatus2(int deviceId) :
            base(4, 1, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
