/*
 * Holds a device id and an explanation, and both constructors pass 3, 4, 3 to MessageData. Only
 * the public constructor assigns the fields; otherwise they hold 0 and null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevAutomaticOpenDeactivate3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevAutomaticOpenDeactivate3() :
            base(3, 4, 3)
        {
        }
        
        public DevAutomaticOpenDeactivate3(int deviceId, string explanation) :
            base(3, 4, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
