/*
 * Same two fields as variant 3, with the triple 3, 21, 4. The internal constructor leaves deviceId
 * 0 and explanation null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevTrafficJamModeActivate4 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevTrafficJamModeActivate4() :
            base(3, 21, 4)
        {
        }
        
        public DevTrafficJamModeActivate4(int deviceId, string explanation) :
            base(3, 21, 4)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
