/*
 * Same layout as variant 1 but tagged 3, 1, 2. The internal constructor leaves deviceId at 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevKeepOpenActivate2 : MessageData 
    {       
        private int deviceId;

        internal DevKeepOpenActivate2() :
            base(3, 1, 2)
        {
        }
        
        public DevKeepOpenActivate2(int deviceId) :
            base(3, 1, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
