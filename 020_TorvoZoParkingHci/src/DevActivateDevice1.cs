/*
 * Serializable message payload holding a device id. Both constructors hand MessageData the same
 * triple 3, 14, 1, so it never varies.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevActivateDevice1 : MessageData 
    {       
        private int deviceId;

        internal DevActivateDevice1() :
            base(3, 14, 1)
        {
        }
        
        public DevActivateDevice1(int deviceId) :
            base(3, 14, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
