/*
 * Adds an explanation to the device id and tags MessageData with 3, 0, 3. The public constructor
 * stores both arguments without checks.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevManualOpen3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevManualOpen3() :
            base(3, 0, 3)
        {
        }
        
        public DevManualOpen3(int deviceId, string explanation) :
            base(3, 0, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
