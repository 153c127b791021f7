/*
 * Device id plus explanation payload tagged 3, 9, 3. The public constructor copies both arguments
 * without any check, including a null explanation.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDoorKeepOpenDeactivate3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevDoorKeepOpenDeactivate3() :
            base(3, 9, 3)
        {
        }
        
        public DevDoorKeepOpenDeactivate3(int deviceId, string explanation) :
            base(3, 9, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
