/*
 * Holds a device id and an explanation and tags MessageData with 3, 8, 3. Through the internal
 * constructor, the id is 0 and the explanation is null.
 */
namespace TorvoZo.Parking.Hci
{
    [System.Serializable]
    class DevDoorKeepOpenActivate3 : MessageData 
    {       
        private int deviceId;
        private string explanation;

        internal DevDoorKeepOpenActivate3() :
            base(3, 8, 3)
        {
        }
        
        public DevDoorKeepOpenActivate3(int deviceId, string explanation) :
            base(3, 8, 3)
        {
            this.deviceId = deviceId;
            this.explanation = explanation;
        }            
    }
}
