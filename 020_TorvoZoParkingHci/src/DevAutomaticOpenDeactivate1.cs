/*
 * Payload with a single device id, constructed with 3, 4, 1 for MessageData. The internal
 * constructor leaves the id at 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevAutomaticOpenDeactivate1 : MessageData 
    {       
        private int deviceId;

        internal DevAutomaticOpenDeactivate1() :
            base(3, 4, 1)
        {
        }
        
        public DevAutomaticOpenDeactivate1(int deviceId) :
            base(3, 4, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
