/*
 * Identical fields to variant 3, differing only in the 3, 15, 4 triple. An instance from the
 * internal constructor holds deviceId 0 and explanation null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDeactivateDevice4 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevDeactivateDevice4() :
            base(3, 15, 4)
        {
        }
        
        public DevDeactivateDevice4(int deviceId, string explanation) :
            base(3, 15, 4)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
