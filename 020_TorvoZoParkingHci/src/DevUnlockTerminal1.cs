/*
 * Single device-id payload. Both constructors pass 3, 19, 1 to MessageData, and the internal one
 * leaves the id 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevUnlockTerminal1 : MessageData 
    {       
        private int deviceId;

        internal DevUnlockTerminal1() :
            base(3, 19, 1)
        {
        }
        
        public DevUnlockTerminal1(int deviceId) :
            base(3, 19, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
