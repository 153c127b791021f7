/*
 * Identical fields to variant 3, differing only in the 3, 16, 4 triple. An instance built
 * internally holds deviceId 0 and a null explanation.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevTerminateSecurityAlarm4 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevTerminateSecurityAlarm4() :
            base(3, 16, 4)
        {
        }
        
        public DevTerminateSecurityAlarm4(int deviceId, string explanation) :
            base(3, 16, 4)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
