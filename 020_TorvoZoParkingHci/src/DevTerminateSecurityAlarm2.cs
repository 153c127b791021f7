/*
 * Same layout as variant 1 but tagged 3, 16, 2. The internal constructor sets no fields, leaving
 * deviceId 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevTerminateSecurityAlarm2 : MessageData 
    {       
        private int deviceId;

        internal DevTerminateSecurityAlarm2() :
            base(3, 16, 2)
        {
        }
        
        public DevTerminateSecurityAlarm2(int deviceId) :
            base(3, 16, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
