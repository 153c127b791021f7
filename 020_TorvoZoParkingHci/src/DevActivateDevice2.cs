/*
 * Same shape as the variant-1 payload, but it passes 3, 14, 2 to MessageData. The internal
 * constructor leaves deviceId at 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevActivateDevice2 : MessageData 
    {       
        private int deviceId;

        internal DevActivateDevice2() :
            base(3, 14, 2)
        {
        }
        
        public DevActivateDevice2(int deviceId) :
            base(3, 14, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
