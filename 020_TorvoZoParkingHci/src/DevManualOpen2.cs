/*
 * Same one-field layout as variant 1, but with 3, 0, 2 passed to MessageData.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevManualOpen2 : MessageData 
    {       
        private int deviceId;

        internal DevManualOpen2() :
            base(3, 0, 2)
        {
        }
        
        public DevManualOpen2(int deviceId) :
            base(3, 0, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
