/*
 * Device id and explanation payload. Both constructors hand 3, 11, 3 to MessageData, and the
 * public one copies its two arguments without validation.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevReversibleLaneActivateEntry3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevReversibleLaneActivateEntry3() :
            base(3, 11, 3)
        {
        }
        
        public DevReversibleLaneActivateEntry3(int deviceId, string explanation) :
            base(3, 11, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
