/*
 * Device id and explanation payload with the fixed triple 3, 7, 3. The internal constructor leaves
 * deviceId 0 and explanation null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDoorManualOpen3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevDoorManualOpen3() :
            base(3, 7, 3)
        {
        }
        
        public DevDoorManualOpen3(int deviceId, string explanation) :
            base(3, 7, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
