/*
 * Holds one dongle's data as plain settable properties, with no checks or change notification;
 * TDongleListData.Info carries an instance of it to the licence page.
 */
namespace SAMControls
{
    /// <summary>
    /// A dongle as IDongleCallbacks.setTDongleInformation reports it.
    /// </summary>
    public class TDongleInformation
    {
        public ushort LicenceListSize { get; set; }
        public string ConnectionTime { get; set; }
        public bool MarkedAsDisconnected { get; set; }
        public string UnavailableSince { get; set; }
        public string SNR { get; set; }
        public string Status { get; set; }
        public string RequestLink { get; set; }
    }
}
