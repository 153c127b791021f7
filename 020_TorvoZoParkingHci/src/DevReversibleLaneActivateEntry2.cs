/*
 * Same single-id layout as variant 1, tagged 3, 11, 2. The internal constructor assigns nothing
 * and leaves deviceId at 0.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevReversibleLaneActivateEntry2 : MessageData 
    {       
        private int deviceId;

        internal DevReversibleLaneActivateEntry2() :
            base(3, 11, 2)
        {
        }
        
        public DevReversibleLaneActivateEntry2(int deviceId) :
            base(3, 11, 2)
        {
            this.deviceId = deviceId;
        }            
    }
}
