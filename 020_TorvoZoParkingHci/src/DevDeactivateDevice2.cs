/*
 * Same layout as variant 1, with the triple 3, 15, 2 passed to MessageData by both constructors.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDeactivateDevice2 : MessageData 
    {       
        private int deviceId;

        internal DevDeactivateDevice2() :
            base(3, 15, 2)
        {
        }
        
        public DevDeactivateDevice2(int deviceId) :
            base(3, 15, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
