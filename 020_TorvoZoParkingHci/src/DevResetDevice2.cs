/*
 * Single device-id payload. Both constructors pass 3, 20, 2 to MessageData, and the internal one
 * leaves the id 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevResetDevice2 : MessageData 
    {       
        private int deviceId;

        internal DevResetDevice2() :
            base(3, 20, 2)
        {
        }
        
        public DevResetDevice2(int deviceId) :
            base(3, 20, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
