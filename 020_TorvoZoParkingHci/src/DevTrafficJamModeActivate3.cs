/*
 * Device id and explanation payload. Both constructors pass 3, 21, 3 to MessageData, and only the
 * public one assigns the fields from its arguments.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevTrafficJamModeActivate3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevTrafficJamModeActivate3() :
            base(3, 21, 3)
        {
        }
        
        public DevTrafficJamModeActivate3(int deviceId, string explanation) :
            base(3, 21, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
