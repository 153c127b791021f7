/*
 * Carries the same two fields as the variant-3 payload but tags MessageData with 3, 14, 4. The
 * explanation is stored as given, null included.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevActivateDevice4 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevActivateDevice4() :
            base(3, 14, 4)
        {
        }
        
        public DevActivateDevice4(int deviceId, string explanation) :
            base(3, 14, 4)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
