/*
 * One-field payload matching variant 1 except for the 3, 2, 2 triple given to MessageData.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevKeepOpenDeactivate2 : MessageData 
    {       
        private int deviceId;

        internal DevKeepOpenDeactivate2() :
            base(3, 2, 2)
        {
        }
        
        public DevKeepOpenDeactivate2(int deviceId) :
            base(3, 2, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
