/*
 * Adds explanation text to the device id, tagged 3, 10, 3 by both constructors. Through the
 * internal constructor, the fields stay 0 and null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevReversibleLaneActivateExit3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevReversibleLaneActivateExit3() :
            base(3, 10, 3)
        {
        }
        
        public DevReversibleLaneActivateExit3(int deviceId, string explanation) :
            base(3, 10, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
