/*
 * Same one-field layout as variant 1, but MessageData receives 3, 13, 2. The internal constructor
 * leaves deviceId at 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDeactivateLicensePlateRecognition2 : MessageData 
    {       
        private int deviceId;

        internal DevDeactivateLicensePlateRecognition2() :
            base(3, 13, 2)
        {
        }
        
        public DevDeactivateLicensePlateRecognition2(int deviceId) :
            base(3, 13, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
