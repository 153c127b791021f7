/*
 * Payload holding one device id. Both constructors pass 3, 5, 1 to MessageData, so the triple
 * never changes within the class.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevKeepLockedActivate1 : MessageData 
    {       
        private int deviceId;

        internal DevKeepLockedActivate1() :
            base(3, 5, 1)
        {
        }
        
        public DevKeepLockedActivate1(int deviceId) :
            base(3, 5, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
