/*
 * Single device-id payload. Both constructors give MessageData 3, 1, 1, and the public one copies
 * the id unchecked.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevKeepOpenActivate1 : MessageData 
    {       
        private int deviceId;

        internal DevKeepOpenActivate1() :
            base(3, 1, 1)
        {
        }
        
        public DevKeepOpenActivate1(int deviceId) :
            base(3, 1, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
