/*
 * Single device-id payload. MessageData gets 3, 15, 1 from both constructors, and the internal one
 * leaves the id 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDeactivateDevice1 : MessageData 
    {       
        private int deviceId;

        internal DevDeactivateDevice1() :
            base(3, 15, 1)
        {
        }
        
        public DevDeactivateDevice1(int deviceId) :
            base(3, 15, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
