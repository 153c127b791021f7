/*
 * Carries a single device id. Both constructors pass 3, 10, 1 to MessageData, keeping the triple
 * fixed for every instance of the class.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevReversibleLaneActivateExit1 : MessageData 
    {       
        private int deviceId;

        internal DevReversibleLaneActivateExit1() :
            base(3, 10, 1)
        {
        }
        
        public DevReversibleLaneActivateExit1(int deviceId) :
            base(3, 10, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
