/*
 * Extends the variant-3 fields with a RestartMode, which the public constructor stores unchanged.
 * Both constructors pass 3, 20, 4, and the internal one leaves mode at default(RestartMode).
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevResetDevice4 : MessageData 
    {       
        private int deviceId;
        private string explanation;
        private RestartMode mode;

        internal DevResetDevice4() :
            base(3, 20, 4)
        {
        }
        
        public DevResetDevice4(int deviceId, string explanation, RestartMode mode) :
            base(3, 20, 4)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
            this.mode = mode;
        }            
    }
}
