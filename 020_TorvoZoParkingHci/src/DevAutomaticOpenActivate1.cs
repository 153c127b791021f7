/*
 * Serializable payload carrying a device id. MessageData receives 3, 3, 1 from both constructors,
 * so the triple is fixed per class.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevAutomaticOpenActivate1 : MessageData 
    {       
        private int deviceId;

        internal DevAutomaticOpenActivate1() :
            base(3, 3, 1)
        {
        }
        
        public DevAutomaticOpenActivate1(int deviceId) :
            base(3, 3, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
