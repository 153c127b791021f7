/*
 * Device id and explanation payload tagged 3, 2, 3. The internal constructor assigns neither
 * field, leaving deviceId 0 and explanation null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevKeepOpenDeactivate3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevKeepOpenDeactivate3() :
            base(3, 2, 3)
        {
        }
        
        public DevKeepOpenDeactivate3(int deviceId, string explanation) :
            base(3, 2, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
