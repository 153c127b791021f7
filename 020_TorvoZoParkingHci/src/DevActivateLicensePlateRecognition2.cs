/*
 * Same fields as the variant-1 payload, but its constructors pass 3, 12, 2 instead. The internal
 * one leaves deviceId at 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevActivateLicensePlateRecognition2 : MessageData 
    {       
        private int deviceId;

        internal DevActivateLicensePlateRecognition2() :
            base(3, 12, 2)
        {
        }
        
        public DevActivateLicensePlateRecognition2(int deviceId) :
            base(3, 12, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
