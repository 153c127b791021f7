/*
 * Carries one device id. MessageData receives 3, 2, 1 from both constructors, fixing the triple
 * for the class.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevKeepOpenDeactivate1 : MessageData 
    {       
        private int deviceId;

        internal DevKeepOpenDeactivate1() :
            base(3, 2, 1)
        {
        }
        
        public DevKeepOpenDeactivate1(int deviceId) :
            base(3, 2, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
