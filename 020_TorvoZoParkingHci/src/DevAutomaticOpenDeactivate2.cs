/*
 * Same single-id layout as variant 1, but both constructors pass 3, 4, 2 to MessageData.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevAutomaticOpenDeactivate2 : MessageData 
    {       
        private int deviceId;

        internal DevAutomaticOpenDeactivate2() :
            base(3, 4, 2)
        {
        }
        
        public DevAutomaticOpenDeactivate2(int deviceId) :
            base(3, 4, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
