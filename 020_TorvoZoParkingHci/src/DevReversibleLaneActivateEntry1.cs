/*
 * Serializable payload holding one device id. MessageData receives 3, 11, 1 from both
 * constructors, so only the id varies per instance.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevReversibleLaneActivateEntry1 : MessageData 
    {       
        private int deviceId;

        internal DevReversibleLaneActivateEntry1() :
            base(3, 11, 1)
        {
        }
        
        public DevReversibleLaneActivateEntry1(int deviceId) :
            base(3, 11, 1)
        {
            this.deviceId = deviceId;
        }            
    }
}
