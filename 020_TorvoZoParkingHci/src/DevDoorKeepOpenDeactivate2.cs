/*
 * Same layout as variant 1, with 3, 9, 2 passed to MessageData. The internal constructor sets no
 * fields.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDoorKeepOpenDeactivate2 : MessageData 
    {       
        private int deviceId;

        internal DevDoorKeepOpenDeactivate2() :
            base(3, 9, 2)
        {
        }
        
        public DevDoorKeepOpenDeactivate2(int deviceId) :
            base(3, 9, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
