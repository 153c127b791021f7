/*
 * Single device-id payload. MessageData gets 3, 16, 1 from both constructors, and the id is copied
 * without any check.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevTerminateSecurityAlarm1 : MessageData 
    {       
        private int deviceId;

        internal DevTerminateSecurityAlarm1() :
            base(3, 16, 1)
        {
        }
        
        public DevTerminateSecurityAlarm1(int deviceId) :
            base(3, 16, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
