using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Enumeration of all message groups types
    /// </summary>
    [ComVisible(false)]
    public enum MessageGroupType
    {
        /// <summary>
        /// Protocol message group
        /// </summary>
        Protocol = 0x00,

        /// <summary>
        /// Facility management message group
        /// </summary>
        FacilityManagement = 0x01,

        /// <summary>
        /// Car park commands message group
        /// </summary>
        CarParkCommands = 0x02,

        /// <summary>
        /// Device commands message group
        /// </summary>
        DeviceCommands = 0x03,

        /// <summary>
        /// Device status message group
        /// </summary>
        DeviceStatus = 0x04,

        /// <summary>
        /// Device events message group
        /// </summary>
        DeviceEvents = 0x05,

        /// <summary>
        /// USer events message group
        /// </summary>
        UserEvents = 0x06,

        /// <summary>
        /// Counting Category message group
        /// </summary>
        CountingCategory = 0x07,

        /// <summary>
        /// Counting Area message group
        /// </summary>
        CountingArea = 0x08,

        /// <summary>
        /// Remote Event Messaging message group
        /// </summary>
        RemoteEventMessaging = 0x09,

        /// <summary>
        /// Shift reports message group
        /// </summary>
        ShiftReports = 0x0A,

        /// <summary>
        /// Customer management message group
        /// </summary>
        CustomerManagement = 0x0B,

        /// <summary>
        /// User management message group
        /// </summary>
        UserManagement = 0x0C,

        /// <summary>
        /// Contract parker card management message group
        /// </summary>
        ContractParkerCardManagement = 0x0D,

        /// <summary>
        /// Credit card user management message group
        /// </summary>
        CreditCardUserManagement = 0x0E,

        /// <summary>
        /// Reservation management message group
        /// </summary>
        ReservationManagement = 0x0F,

        /// <summary>
        /// Entries message group
        /// </summary>
        Entries = 0x10,

        /// <summary>
        /// Exits message group
        /// </summary>
        Exits = 0x11,

        /// <summary>
        /// Payments message group
        /// </summary>
        Payments = 0x12,

        /// <summary>
        /// System events message group
        /// </summary>
        SystemEvents = 0x13,

        /// <summary>
        /// Intercom and video management message group
        /// </summary>
        IntercomVideo = 0x14,

        /// <summary>
        /// Staff management message group
        /// </summary>
        StaffManagement = 0x15,

        /// <summary>
        /// Transaction history message group
        /// </summary>
        TransactionHistory = 0x16,

        /// <summary>
        /// Ticket Production message group
        /// </summary>
        TicketProduction = 0x17,

        /// <summary>
        /// Validation Management message group
        /// </summary>
        ValidationManagement = 0x18,

        /// <summary>
        /// Facility Status message group
        /// </summary>
        FacilityStatus = 0x19,

        /// <summary>
        /// Ticket management message group
        /// </summary>
        TicketManagement = 0x1A,

        /// <summary>
        /// Card batch management message group
        /// </summary>
        CardBatchManagement = 0x1B,

        /// <summary>
        /// External card system management message group
        /// </summary>
        ExternalCardSystemManagement = 0x1C
    }
}
