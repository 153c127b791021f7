/*
 * Serializable payload with one device id. Both constructors pass 3, 12, 1 to MessageData, so only
 * the id differs between instances.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevActivateLicensePlateRecognition1 : MessageData 
    {       
        private int deviceId;

        internal DevActivateLicensePlateRecognition1() :
            base(3, 12, 1)
        {
        }
        
        public DevActivateLicensePlateRecognition1(int deviceId) :
            base(3, 12, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
