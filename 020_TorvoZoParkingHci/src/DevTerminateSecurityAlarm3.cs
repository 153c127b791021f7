/*
 * Device id and explanation payload, with the triple 3, 16, 3 passed by both constructors. The
 * explanation is kept as given, null or empty included.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevTerminateSecurityAlarm3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevTerminateSecurityAlarm3() :
            base(3, 16, 3)
        {
        }
        
        public DevTerminateSecurityAlarm3(int deviceId, string explanation) :
            base(3, 16, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
