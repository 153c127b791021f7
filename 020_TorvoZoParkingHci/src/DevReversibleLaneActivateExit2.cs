/*
 * One-field payload shaped like variant 1. MessageData receives 3, 10, 2, and the internal
 * constructor leaves deviceId at 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevReversibleLaneActivateExit2 : MessageData 
    {       
        private int deviceId;

        internal DevReversibleLaneActivateExit2() :
            base(3, 10, 2)
        {
        }
        
        public DevReversibleLaneActivateExit2(int deviceId) :
            base(3, 10, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
