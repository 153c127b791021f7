/*
 * Same one-field shape as variant 1, but MessageData receives 3, 7, 2 from both constructors.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDoorManualOpen2 : MessageData 
    {       
        private int deviceId;

        internal DevDoorManualOpen2() :
            base(3, 7, 2)
        {
        }
        
        public DevDoorManualOpen2(int deviceId) :
            base(3, 7, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
