/*
 * Holds a device id plus an explanation, tagged 3, 22, 3 by both constructors. The public
 * constructor stores its arguments as given, without range or null checks.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevTrafficJamModeDeactivate3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevTrafficJamModeDeactivate3() :
            base(3, 22, 3)
        {
        }
        
        public DevTrafficJamModeDeactivate3(int deviceId, string explanation) :
            base(3, 22, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
