/*
 * Device id plus explanation, tagged 3, 6, 3 by both constructors. Only the public constructor
 * assigns the fields; otherwise they hold 0 and null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevKeepLockedDeactivate3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevKeepLockedDeactivate3() :
            base(3, 6, 3)
        {
        }
        
        public DevKeepLockedDeactivate3(int deviceId, string explanation) :
            base(3, 6, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
