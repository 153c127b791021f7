/*
 * Device id plus explanation payload with the fixed triple 3, 20, 3. The explanation is stored as
 * given, null included.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevResetDevice3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevResetDevice3() :
            base(3, 20, 3)
        {
        }
        
        public DevResetDevice3(int deviceId, string explanation) :
            base(3, 20, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
