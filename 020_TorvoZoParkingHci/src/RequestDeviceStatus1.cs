/*
 * Single device-id payload. Both constructors pass 4, 1, 1 to MessageData, and the internal one
 * leaves the id 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class RequestDeviceStatus1 : MessageData 
    {       
        private int deviceId;

        internal RequestDeviceStatus1() :
            base(4, 1, 1)
        {
        }
        
        public RequestDeviceStatus1(int deviceId) :
            base(4, 1, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
