/*
 * Serializable payload carrying one device id. Both constructors pass 3, 13, 1 to MessageData, so
 * instances differ only by that id.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDeactivateLicensePlateRecognition1 : MessageData 
    {       
        private int deviceId;

        internal DevDeactivateLicensePlateRecognition1() :
            base(3, 13, 1)
        {
        }
        
        public DevDeactivateLicensePlateRecognition1(int deviceId) :
            base(3, 13, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
