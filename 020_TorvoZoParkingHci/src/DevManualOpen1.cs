/*
 * Single device-id payload. Both constructors pass 3, 0, 1 to MessageData, the second value being
 * zero here.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevManualOpen1 : MessageData 
    {       
        private int deviceId;

        internal DevManualOpen1() :
            base(3, 0, 1)
        {
        }
        
        public DevManualOpen1(int deviceId) :
            base(3, 0, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
