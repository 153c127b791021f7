/*
 * Declares the versioned, COM-shaped contracts for reservations, shift reports, staff data, system
 * events, tickets, ticket production and transaction history. Service interfaces extend
 * IMessageGroup and IDisposable, and they hand out or accept data interfaces, which are property
 * views plus a few setter methods. A caller gets a service, asks it for a data object, reads or
 * fills it, and passes it or its key back to the same version of the service. Each numbered
 * version is a distinct type with its own Guid, so objects from one version fit only the methods
 * that name that version. Warning 1591, for missing XML documentation, is disabled below.
 */
#pragma warning disable 1591

namespace TorvoZo.Parking.Hci {
    
    /// <summary>
    /// The reservation record that IReservationManagement5 hands out and that its CreateReservation
    /// and UpdateReservation take back. Several groups have no setter and are filled through a
    /// method instead: ValidationType through Validation, CCNumber and CCExpDate through
    /// CreditCard, and the overtime values through Overtime. ComVisible(false) keeps the interface
    /// out of COM exposure. If it is ever exposed, the slots of a dual interface follow declaration
    /// order. Reordering or inserting members would then change the layout that clients bind to,
    /// which holds for every interface here.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("746AACA0-DC6E-4a02-BDE1-CA984CBCA7B2")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IReservation5 {
        
        /// <summary>
        /// Together with IdValue and ReservedFrom, this gives the same three values that
        /// NewBlankReservation, GetReservation and DeleteReservation take as separate parameters.
        /// It uses ReservationIdentifierType2, like management versions 2 to 5; version 1 uses
        /// ReservationIdentifierType1 instead.
        /// </summary>
        TorvoZo.Parking.Hci.ReservationIdentifierType2 IdType { get; set;}
        
        string IdValue { get; set;}
        
        System.DateTime ReservedFrom { get; set;}
        
        /// <summary>
        /// NewReservation takes an end time, but NewBlankReservation takes only reservedFrom. On a
        /// blank reservation, this setter is the member that gives the period an end.
        /// </summary>
        System.DateTime ReservedUntil { get; set;}
        
        bool ReserveSpace { get; set;}
        
        /// <summary>
        /// UseValidation, ValidationType and the ValidationValue getter report validation settings.
        /// Of the three, only ValidationValue has a setter, and Validation takes the type and the
        /// amount together in one call.
        /// </summary>
        bool UseValidation { get; }
        
        TorvoZo.Parking.Hci.ReservationValidationType2 ValidationType { get; }
        
        /// <summary>
        /// The Currency marshalling covers both accessors, so the decimal crosses the interop
        /// boundary as an OLE Automation CURRENCY, a 64-bit integer scaled by 10,000. It holds four
        /// decimal places within about ±922,337,203,685,477.5807. For example, 12.3456 travels as
        /// 123456, while 12.34567 has no exact form in that type.
        /// </summary>
        decimal ValidationValue {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set;
        }
        
        /// <summary>
        /// Takes the validation type and amount as one pair. The amount has the same four-decimal
        /// CURRENCY form as ValidationValue.
        /// </summary>
        void Validation(TorvoZo.Parking.Hci.ReservationValidationType2 validationType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal validationValue);
        
        /// <summary>
        /// The only member on this interface that takes a card number and expiry date. CCNumber and
        /// CCExpDate expose those values without setters.
        /// </summary>
        void CreditCard(string ccNumber, System.DateTime ccExpirationDate);
        
        /// <summary>
        /// Marshalled as CURRENCY, like ValidationValue. The decimal carries no currency of its
        /// own; the Currency string property sits beside it, and NewReservation takes that string
        /// too.
        /// </summary>
        decimal PrepaidFee {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)]
            get;
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)]
            set;
        }
        
        /// <summary>
        /// A plain string, so the type enforces no format or length. The same string is a
        /// NewReservation parameter.
        /// </summary>
        string Currency { get; set;}
        
        int CarParkId { get; set;}
        
        string CCNumber { get; }
        
        System.DateTime CCExpDate { get; }
        
        string LastName { get; set;}
        
        string FirstName { get; set;}
        
        string Telephone { get; set;}
        
        string EMail { get; set;}
        
        string ReservationSource { get; set;}
        
        string ReservationId { get; set;}
        
        string Remarks { get; set;}
        
        string Remarks2 { get; set;}
        
        string Remarks3 { get; set;}
        
        string Displaytext1 { get; set;}
        
        string Displaytext2 { get; set;}
        
        /// <summary>
        /// UseOvertime, OvertimeBeginsAt, OvertimeValidationType and OvertimeValidationValue are
        /// all get-only. Overtime is the single member taking a start time, a validation type and
        /// an amount.
        /// </summary>
        bool UseOvertime { get; }
        
        System.DateTime OvertimeBeginsAt { get; }
        
        TorvoZo.Parking.Hci.ReservationOvertimeValidationType OvertimeValidationType { get; }
        
        /// <summary>
        /// Only a getter, marshalled as CURRENCY, so an overtime amount keeps at most four decimal
        /// places.
        /// </summary>
        decimal OvertimeValidationValue {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)]
            get;
        }
        
        /// <summary>
        /// The validationType parameter is ReservationValidationType2, while OvertimeValidationType
        /// is declared as ReservationOvertimeValidationType. A value read back from that property
        /// is a different enum type and cannot be passed here without conversion.
        /// </summary>
        void Overtime(System.DateTime overtimeBeginsAt, TorvoZo.Parking.Hci.ReservationValidationType2 validationType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal validationValue);
    }
    
    /// <summary>
    /// A read-only key of three values: identifier type, key string and a start time, with the same
    /// types as the identifier triple the management methods take. Version 1 uses
    /// ReservationIdentifierType1. Versions 2 to 5 declare identical members with
    /// ReservationIdentifierType2, but they are separate types with separate Guids. C# will not
    /// convert an instance of one into another.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("46F50D04-B4E7-4199-BBB8-F79DAF4158A6")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IReservationKey1 {
        
        TorvoZo.Parking.Hci.ReservationIdentifierType1 TicketType { get; }
        
        string Key { get; }
        
        System.DateTime ValidFrom { get; }
    }
    
    /// <summary>
    /// Member for member the same as IReservationKey3, 4 and 5; only the type and Guid differ among
    /// them.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("66C5F61B-8729-4906-B569-309D713999B9")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IReservationKey2 {
        
        TorvoZo.Parking.Hci.ReservationIdentifierType2 TicketType { get; }
        
        string Key { get; }
        
        System.DateTime ValidFrom { get; }
    }
    
    [System.Runtime.InteropServices.GuidAttribute("FB172782-D344-4529-8B5A-7E38451797C5")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IReservationKey3 {
        
        TorvoZo.Parking.Hci.ReservationIdentifierType2 TicketType { get; }
        
        string Key { get; }
        
        System.DateTime ValidFrom { get; }
    }
    
    [System.Runtime.InteropServices.GuidAttribute("B28B40F7-5B9D-4694-8F2A-DBA2E10BEB88")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IReservationKey4 {
        
        TorvoZo.Parking.Hci.ReservationIdentifierType2 TicketType { get; }
        
        string Key { get; }
        
        System.DateTime ValidFrom { get; }
    }
    
    [System.Runtime.InteropServices.GuidAttribute("CCA438BF-BA4F-4aa6-880E-08E99CB6FE5E")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IReservationKey5 {
        
        TorvoZo.Parking.Hci.ReservationIdentifierType2 TicketType { get; }
        
        string Key { get; }
        
        System.DateTime ValidFrom { get; }
    }
    
    /// <summary>
    /// The first reservation service. Its factories return IReservation1 and every identifier
    /// parameter uses ReservationIdentifierType1, so its objects fit none of the later versions.
    /// Because it extends IDisposable, the caller owns the service instance and disposes it when
    /// done, as with every service interface here.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FAD4AC91-CFBD-4b8a-B1B3-1690F3A144F4")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IReservationManagement1 : IMessageGroup, System.IDisposable {
        
        /// <summary>
        /// Takes everything that starts a record: identifier, period, currency and car park.
        /// NewBlankReservation takes only the identifier triple. Both return the object type that
        /// CreateReservation and UpdateReservation accept.
        /// </summary>
        IReservation1 NewReservation(TorvoZo.Parking.Hci.ReservationIdentifierType1 idType, string idValue, System.DateTime reservedFrom, System.DateTime reservedUntil, string currency, int carParkId);
        
        IReservation1 NewBlankReservation(TorvoZo.Parking.Hci.ReservationIdentifierType1 idType, string idValue, System.DateTime reservedFrom);
        
        /// <summary>
        /// Create and Update take the whole object, so the identifier triple travels inside it.
        /// DeleteReservation instead takes the triple as separate values and needs no object.
        /// </summary>
        void CreateReservation(IReservation1 reservation);
        
        void UpdateReservation(IReservation1 reservation);
        
        /// <summary>
        /// The first parameter is named id, but it has the identifier-type enum type, the same as
        /// idType in the factories.
        /// </summary>
        void DeleteReservation(TorvoZo.Parking.Hci.ReservationIdentifierType1 id, string idValue, System.DateTime reservedFrom);
        
        /// <summary>
        /// Takes only a car park id and returns an int. It is the one member of the service that
        /// does not refer to a single reservation.
        /// </summary>
        int ReservedSpace(int carParkId);
    }
    
    /// <summary>
    /// Same members as version 1, but retyped to ReservationIdentifierType2 and IReservation2.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("760A5068-217E-4839-819E-53DDE99C2DD8")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IReservationManagement2 : IMessageGroup, System.IDisposable {
        
        IReservation2 NewReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 idType, string idValue, System.DateTime reservedFrom, System.DateTime reservedUntil, string currency, int carParkId);
        
        IReservation2 NewBlankReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 idType, string idValue, System.DateTime reservedFrom);
        
        void CreateReservation(IReservation2 reservation);
        
        void UpdateReservation(IReservation2 reservation);
        
        void DeleteReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 id, string idValue, System.DateTime reservedFrom);
        
        int ReservedSpace(int carParkId);
    }
    
    /// <summary>
    /// Adds GetReservation, which takes the same triple as DeleteReservation. It returns
    /// IReservation3, the type UpdateReservation accepts.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B04EDF26-8DBF-4ab9-82E1-4712C078EDEF")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IReservationManagement3 : IMessageGroup, System.IDisposable {
        
        IReservation3 NewReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 idType, string idValue, System.DateTime reservedFrom, System.DateTime reservedUntil, string currency, int carParkId);
        
        IReservation3 NewBlankReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 idType, string idValue, System.DateTime reservedFrom);
        
        void CreateReservation(IReservation3 reservation);
        
        void UpdateReservation(IReservation3 reservation);
        
        void DeleteReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 id, string idValue, System.DateTime reservedFrom);
        
        int ReservedSpace(int carParkId);
        
        IReservation3 GetReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 idType, string idValue, System.DateTime reservedFrom);
    }
    
    /// <summary>
    /// Adds SetAllowedCarParks, which takes a reservation object and an int array. This is apart
    /// from the single carParkId passed to NewReservation. The whole list of ids is given in one
    /// call.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("B1E2050C-DBD9-47d5-A3A1-186EE0C1A8BA")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IReservationManagement4 : IMessageGroup, System.IDisposable {
        
        IReservation4 NewReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 idType, string idValue, System.DateTime reservedFrom, System.DateTime reservedUntil, string currency, int carParkId);
        
        IReservation4 NewBlankReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 idType, string idValue, System.DateTime reservedFrom);
        
        void CreateReservation(IReservation4 reservation);
        
        void UpdateReservation(IReservation4 reservation);
        
        void DeleteReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 id, string idValue, System.DateTime reservedFrom);
        
        int ReservedSpace(int carParkId);
        
        IReservation4 GetReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 idType, string idValue, System.DateTime reservedFrom);
        
        void SetAllowedCarParks(IReservation4 reservation, int[] allowedCarParkId);
    }
    
    /// <summary>
    /// The latest reservation service. It has the same member set as version 4, typed to the
    /// IReservation5 record declared above.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("ECCD6389-3963-4955-8FD7-95416C93144D")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IReservationManagement5 : IMessageGroup, System.IDisposable {
        
        IReservation5 NewReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 idType, string idValue, System.DateTime reservedFrom, System.DateTime reservedUntil, string currency, int carParkId);
        
        IReservation5 NewBlankReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 idType, string idValue, System.DateTime reservedFrom);
        
        void CreateReservation(IReservation5 reservation);
        
        void UpdateReservation(IReservation5 reservation);
        
        void DeleteReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 id, string idValue, System.DateTime reservedFrom);
        
        int ReservedSpace(int carParkId);
        
        IReservation5 GetReservation(TorvoZo.Parking.Hci.ReservationIdentifierType2 idType, string idValue, System.DateTime reservedFrom);
        
        void SetAllowedCarParks(IReservation5 reservation, int[] allowedCarParkId);
    }
    
    /// <summary>
    /// The read-only report returned by every IShiftReports version. Its DeviceId has the same int
    /// type as the deviceId that GetShiftReport takes, and SystemCurrency is a plain string.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A7262AFE-9306-408e-AA6B-22A141BB768E")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IShiftReport {
        
        int DeviceId { get; }
        
        string SystemCurrency { get; }
    }
    
    /// <summary>
    /// Versions 1 and 2 declare the same single method and differ only by Guid. Version 3 adds
    /// GetCashLevel, and version 4 repeats the members of version 3.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("51D36C28-CECB-4d6d-8C65-839904C162A8")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IShiftReports1 : IMessageGroup, System.IDisposable {
        
        IShiftReport GetShiftReport(int deviceId);
    }
    
    [System.Runtime.InteropServices.GuidAttribute("C1155F1E-9A23-415c-81A8-6B2766A9BB7B")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IShiftReports2 : IMessageGroup, System.IDisposable {
        
        IShiftReport GetShiftReport(int deviceId);
    }
    
    [System.Runtime.InteropServices.GuidAttribute("A17D6B13-A6FA-4919-8DEB-68BC47762800")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IShiftReports3 : IMessageGroup, System.IDisposable {
        
        IShiftReport GetShiftReport(int deviceId);
        
        /// <summary>
        /// Takes the same kind of int device id as GetShiftReport, so one id can be used for both
        /// the shift report and the cash level of a device.
        /// </summary>
        ICashLevel GetCashLevel(int deviceId);
    }
    
    [System.Runtime.InteropServices.GuidAttribute("6E6C6B6B-C5C1-40cb-9F40-37CDDCDBC835")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IShiftReports4 : IMessageGroup, System.IDisposable {
        
        IShiftReport GetShiftReport(int deviceId);
        
        ICashLevel GetCashLevel(int deviceId);
    }
    
    /// <summary>
    /// The read-only staff record returned by IStaffManagement1.GetStaffData. The permission flags
    /// and Blocked are independent booleans, so LogonAllowed and Blocked can both be true. The
    /// interface declares no rule that combines them.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D8577B72-B3FF-4fc3-A8EA-D8BE9DB131C2")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IStaff1 {
        
        int PersonalId { get; }
        
        string LastName { get; }
        
        string FirstName { get; }
        
        bool LogonAllowed { get; }
        
        bool RemoteLogonAllowed { get; }
        
        bool HostLogonAllowed { get; }
        
        bool PassageAllowed { get; }
        
        bool Blocked { get; }
        
        int FacilityId { get; }
        
        System.DateTime RecordModificationDate { get; }
    }
    
    [System.Runtime.InteropServices.GuidAttribute("9B85EB51-815B-4f5e-9EF1-5841DAD5ED71")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IStaffManagement1 : IMessageGroup, System.IDisposable {
        
        /// <summary>
        /// Takes the same int that IStaff1 exposes as PersonalId.
        /// </summary>
        IStaff1 GetStaffData(int personalId);
    }
    
    /// <summary>
    /// A system event as returned in the array from ISystemEventsList.GetSystemEvents. Version 2
    /// inserts Component after Code. Version 3 also appends StartProcessingDateTime and
    /// EndProcessingDateTime. Each version types Key to its own key version.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("453EBB4C-280F-4a36-AD5A-37146F5E8137")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemEvent1 {
        
        TorvoZo.Parking.Hci.OccurrenceType1 Occurrence { get; }
        
        int Code { get; }
        
        TorvoZo.Parking.Hci.EventClass EventClass { get; }
        
        TorvoZo.Parking.Hci.StateCategory Category { get; }
        
        /// <summary>
        /// ProcessSystemEvent, CancelProcessingSystemEvent and CompleteProcessingSystemEvent on
        /// ISystemEvents1 take this key, not the event object. A caller therefore reads the key
        /// here to act on the event.
        /// </summary>
        TorvoZo.Parking.Hci.ISystemEventKey1 Key { get; }
        
        string Remarks { get; }
        
        int PersonalId { get; }
        
        TorvoZo.Parking.Hci.SystemEventState State { get; }
        
        int PersonalIdOfProcessor { get; }
        
        int DeviceIdOfProcessor { get; }
    }
    
    [System.Runtime.InteropServices.GuidAttribute("EE5632F6-91BE-4b32-9D5D-0B1F3CCEB13A")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemEvent2 {
        
        TorvoZo.Parking.Hci.OccurrenceType1 Occurrence { get; }
        
        int Code { get; }
        
        /// <summary>
        /// New in version 2, and placed after Code rather than appended at the end.
        /// </summary>
        string Component { get; }
        
        TorvoZo.Parking.Hci.EventClass EventClass { get; }
        
        TorvoZo.Parking.Hci.StateCategory Category { get; }
        
        TorvoZo.Parking.Hci.ISystemEventKey2 Key { get; }
        
        string Remarks { get; }
        
        int PersonalId { get; }
        
        TorvoZo.Parking.Hci.SystemEventState State { get; }
        
        int PersonalIdOfProcessor { get; }
        
        int DeviceIdOfProcessor { get; }
    }
    
    [System.Runtime.InteropServices.GuidAttribute("549C9A4D-2FB8-4705-B5DC-230061693A5F")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemEvent3 {
        
        TorvoZo.Parking.Hci.OccurrenceType1 Occurrence { get; }
        
        int Code { get; }
        
        string Component { get; }
        
        TorvoZo.Parking.Hci.EventClass EventClass { get; }
        
        TorvoZo.Parking.Hci.StateCategory Category { get; }
        
        TorvoZo.Parking.Hci.ISystemEventKey3 Key { get; }
        
        string Remarks { get; }
        
        int PersonalId { get; }
        
        TorvoZo.Parking.Hci.SystemEventState State { get; }
        
        int PersonalIdOfProcessor { get; }
        
        int DeviceIdOfProcessor { get; }
        
        /// <summary>
        /// New in version 3. StartProcessingDateTime and EndProcessingDateTime share names with the
        /// processing calls on ISystemEvents3, but nothing in the interface links them.
        /// </summary>
        System.DateTime StartProcessingDateTime { get; }
        
        System.DateTime EndProcessingDateTime { get; }
    }
    
    /// <summary>
    /// Names one event by time of occurrence, device, program type and a number. All four are
    /// read-only, so the interface offers no way to build or change a key. Versions 2 and 3 have
    /// the same members but are distinct types, and each is accepted only by the matching
    /// ISystemEvents version.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("88B1F016-345C-475e-A108-C2773CD2C3FB")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemEventKey1 {
        
        System.DateTime TimeOfOccurrence { get; }
        
        int DeviceId { get; }
        
        int ProgramType { get; }
        
        int Number { get; }
    }
    
    [System.Runtime.InteropServices.GuidAttribute("DB9E7EE9-BF90-40f6-B685-A81F13F55B18")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemEventKey2 {
        
        System.DateTime TimeOfOccurrence { get; }
        
        int DeviceId { get; }
        
        int ProgramType { get; }
        
        int Number { get; }
    }
    
    [System.Runtime.InteropServices.GuidAttribute("F9EEA77C-22A8-44af-843F-880B652E8628")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemEventKey3 {
        
        System.DateTime TimeOfOccurrence { get; }
        
        int DeviceId { get; }
        
        int ProgramType { get; }
        
        int Number { get; }
    }
    
    /// <summary>
    /// The event service. EnableEvents and SystemEventList each come in two overloads, one without
    /// and one with a carParkId. Events are acted on by passing their key to the three processing
    /// methods.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5605A2E8-8219-4848-960B-0B30F70B8DB3")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemEvents1 : IMessageGroup, System.IDisposable {
        
        void EnableEvents(bool enable);
        
        void EnableEvents(bool enable, int carParkId);
        
        ISystemEventsList SystemEventList();
        
        ISystemEventsList SystemEventList(int carParkId);
        
        /// <summary>
        /// Declared as a .NET event, so handlers are added and removed with += and -=. Its delegate
        /// type changes with each service version.
        /// </summary>
        event SystemEvents1EventHandler Events;
        
        /// <summary>
        /// Process, Cancel and Complete each take only the key. None takes a personal or device id,
        /// unlike the PersonalIdOfProcessor and DeviceIdOfProcessor properties on the event.
        /// </summary>
        void ProcessSystemEvent(ISystemEventKey1 systemEventId);
        
        void CancelProcessingSystemEvent(ISystemEventKey1 systemEventId);
        
        void CompleteProcessingSystemEvent(ISystemEventKey1 systemEventId);
    }
    
    /// <summary>
    /// Same members as version 1, retyped to ISystemEventsList2, SystemEvents2EventHandler and
    /// ISystemEventKey2.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FD264573-D020-4296-977F-A0C65055426B")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemEvents2 : IMessageGroup, System.IDisposable {
        
        void EnableEvents(bool enable);
        
        void EnableEvents(bool enable, int carParkId);
        
        ISystemEventsList2 SystemEventList();
        
        ISystemEventsList2 SystemEventList(int carParkId);
        
        event SystemEvents2EventHandler Events;
        
        void ProcessSystemEvent(ISystemEventKey2 systemEventId);
        
        void CancelProcessingSystemEvent(ISystemEventKey2 systemEventId);
        
        void CompleteProcessingSystemEvent(ISystemEventKey2 systemEventId);
    }
    
    /// <summary>
    /// Same members again, retyped to the version 3 list, handler and key types.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("270B85B1-C229-4644-B1B6-3562DB1F7C7E")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemEvents3 : IMessageGroup, System.IDisposable {
        
        void EnableEvents(bool enable);
        
        void EnableEvents(bool enable, int carParkId);
        
        ISystemEventsList3 SystemEventList();
        
        ISystemEventsList3 SystemEventList(int carParkId);
        
        event SystemEvents3EventHandler Events;
        
        void ProcessSystemEvent(ISystemEventKey3 systemEventId);
        
        void CancelProcessingSystemEvent(ISystemEventKey3 systemEventId);
        
        void CompleteProcessingSystemEvent(ISystemEventKey3 systemEventId);
    }
    
    /// <summary>
    /// The result of SystemEventList. GetSystemEvents returns the events as an array, and
    /// Incomplete is a separate flag, so the array's length alone does not show the flag's value.
    /// Versions 2 and 3 differ only in the event type of the array.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BE6349B4-C9E1-4708-92D6-648CC44EC74E")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemEventsList {
        
        bool Incomplete { get; }
        
        ISystemEvent1[] GetSystemEvents();
    }
    
    [System.Runtime.InteropServices.GuidAttribute("F1A14423-F27C-45b4-A2AB-8B1A1459B3AB")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemEventsList2 {
        
        bool Incomplete { get; }
        
        ISystemEvent2[] GetSystemEvents();
    }
    
    [System.Runtime.InteropServices.GuidAttribute("3A9E65FF-E843-496c-BCB4-AF02B02FDD94")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemEventsList3 {
        
        bool Incomplete { get; }
        
        ISystemEvent3[] GetSystemEvents();
    }
    
    /// <summary>
    /// Version parts as three separate ints plus VersionDate. None of the services declared here
    /// returns this type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BFE56DE2-B515-4e8b-ACED-8351D20DEC35")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISystemVersion {
        
        int Major { get; }
        
        int Minor { get; }
        
        int Revision { get; }
        
        System.DateTime VersionDate { get; }
    }
    
    /// <summary>
    /// A ticket service that identifies a ticket by a type enum plus a key string. Three enums are
    /// used: TicketType1 for lookup, counting category and rating, TicketType2 for SetPaymentMode,
    /// and TicketType3 for CloseParkingTransaction. A value made for one method cannot be passed to
    /// another without conversion. The ManualEntry methods take the identifying data of each medium
    /// directly instead.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0B103058-2F13-4403-9B9F-18C99EC9E8DC")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ITicketManagement1 : IMessageGroup, System.IDisposable {
        
        /// <summary>
        /// Takes the same pair of arguments as TransactionTicket and RateTransactionTicket, but
        /// returns only a bool.
        /// </summary>
        bool TicketPresent(TorvoZo.Parking.Hci.TicketType1 ticketType, string key);
        
        IParkingTransactionTicket1 TransactionTicket(TorvoZo.Parking.Hci.TicketType1 ticketType, string key);
        
        IRateParkingTransaction1 RateTransactionTicket(TorvoZo.Parking.Hci.TicketType1 ticketType, string key);
        
        void SetCountingCategory(TorvoZo.Parking.Hci.TicketType1 ticketType, string key, int countingCategoryNumber);
        
        void SetPaymentMode(TorvoZo.Parking.Hci.TicketType2 ticketType, string key, TorvoZo.Parking.Hci.PaymentMode paymentMode);
        
        /// <summary>
        /// Each ManualEntry variant takes carParkId, timeOfEntry and an explanation. They differ in
        /// how the medium is identified: a credit card by number plus expiry date, an electronic
        /// purse by number plus company.
        /// </summary>
        void ManualEntryTorvoZoTicket(string torvozoTicketId, int carParkId, System.DateTime timeOfEntry, string explanation);
        
        void ManualEntryCreditCard(string creditCardNumber, System.DateTime creditCardExpDate, int carParkId, System.DateTime timeOfEntry, string explanation);
        
        void ManualEntryElectronicPurse(string elpNumber, string elpCompany, int carParkId, System.DateTime timeOfEntry, string explanation);
        
        void ManualEntryExternalCardSystemTicket(string scardSystemAndSerialNumber, string cardSystemArticleCode, int carParkId, System.DateTime timeOfEntry, string explanation);
        
        /// <summary>
        /// Takes a timeOfExit, the counterpart of the timeOfEntry that the ManualEntry methods
        /// take.
        /// </summary>
        void CloseParkingTransaction(TorvoZo.Parking.Hci.TicketType3 ticketType, string key, System.DateTime timeOfExit, string explanation);
    }
    
    /// <summary>
    /// Version 1's members unchanged, plus SpecialSale and SpecialSaleCancel.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("69EB7324-7C40-4e46-8174-395E60CD080A")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ITicketManagement2 : IMessageGroup, System.IDisposable {
        
        bool TicketPresent(TorvoZo.Parking.Hci.TicketType1 ticketType, string key);
        
        IParkingTransactionTicket1 TransactionTicket(TorvoZo.Parking.Hci.TicketType1 ticketType, string key);
        
        IRateParkingTransaction1 RateTransactionTicket(TorvoZo.Parking.Hci.TicketType1 ticketType, string key);
        
        void SetCountingCategory(TorvoZo.Parking.Hci.TicketType1 ticketType, string key, int countingCategoryNumber);
        
        void SetPaymentMode(TorvoZo.Parking.Hci.TicketType2 ticketType, string key, TorvoZo.Parking.Hci.PaymentMode paymentMode);
        
        void ManualEntryTorvoZoTicket(string torvozoTicketId, int carParkId, System.DateTime timeOfEntry, string explanation);
        
        void ManualEntryCreditCard(string creditCardNumber, System.DateTime creditCardExpDate, int carParkId, System.DateTime timeOfEntry, string explanation);
        
        void ManualEntryElectronicPurse(string elpNumber, string elpCompany, int carParkId, System.DateTime timeOfEntry, string explanation);
        
        void ManualEntryExternalCardSystemTicket(string scardSystemAndSerialNumber, string cardSystemArticleCode, int carParkId, System.DateTime timeOfEntry, string explanation);
        
        void CloseParkingTransaction(TorvoZo.Parking.Hci.TicketType3 ticketType, string key, System.DateTime timeOfExit, string explanation);
        
        /// <summary>
        /// The price parameter has no Currency marshalling attribute, unlike the amounts on
        /// IReservation5. Under default interop rules, a decimal parameter crosses as a 16-byte
        /// DECIMAL rather than an 8-byte CURRENCY.
        /// </summary>
        void SpecialSale(TorvoZo.Parking.Hci.TicketType1 ticketType, string key, System.DateTime timeOfSale, int articleNumber, int numberItems, TorvoZo.Parking.Hci.PriceFrom2 priceFrom, decimal price, string text);
        
        /// <summary>
        /// Takes only the first three parameters of SpecialSale: ticket type, key and time of sale.
        /// Article, item count and price are not passed.
        /// </summary>
        void SpecialSaleCancel(TorvoZo.Parking.Hci.TicketType1 ticketType, string key, System.DateTime timeOfSale);
    }
    
    /// <summary>
    /// Same member names as version 2. The ManualEntry methods and CloseParkingTransaction gain a
    /// device id before the time and an int supressCounting after it. Calls written for version 2
    /// do not compile against version 3 until both arguments are added.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FB890ACC-D21E-4d70-A1CA-2AC2F47C05FF")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ITicketManagement3 : IMessageGroup, System.IDisposable {
        
        bool TicketPresent(TorvoZo.Parking.Hci.TicketType1 ticketType, string key);
        
        IParkingTransactionTicket1 TransactionTicket(TorvoZo.Parking.Hci.TicketType1 ticketType, string key);
        
        IRateParkingTransaction1 RateTransactionTicket(TorvoZo.Parking.Hci.TicketType1 ticketType, string key);
        
        void SetCountingCategory(TorvoZo.Parking.Hci.TicketType1 ticketType, string key, int countingCategoryNumber);
        
        void SetPaymentMode(TorvoZo.Parking.Hci.TicketType2 ticketType, string key, TorvoZo.Parking.Hci.PaymentMode paymentMode);
        
        /// <summary>
        /// supressCounting is declared as int, not bool, so any int value compiles.
        /// </summary>
        void ManualEntryTorvoZoTicket(string torvozoTicketId, int carParkId, int entryDeviceId, System.DateTime timeOfEntry, int supressCounting, string explanation);
        
        void ManualEntryCreditCard(string creditCardNumber, System.DateTime creditCardExpDate, int carParkId, int entryDeviceId, System.DateTime timeOfEntry, int supressCounting, string explanation);
        
        void ManualEntryElectronicPurse(string elpNumber, string elpCompany, int carParkId, int entryDeviceId, System.DateTime timeOfEntry, int supressCounting, string explanation);
        
        void ManualEntryExternalCardSystemTicket(string scardSystemAndSerialNumber, string cardSystemArticleCode, int carParkId, int entryDeviceId, System.DateTime timeOfEntry, int supressCounting, string explanation);
        
        /// <summary>
        /// The parameter is spelled exitDeviceID with an upper-case ID, unlike entryDeviceId in the
        /// entry methods. C# callers using named arguments must match each spelling exactly.
        /// </summary>
        void CloseParkingTransaction(TorvoZo.Parking.Hci.TicketType3 ticketType, string key, int exitDeviceID, System.DateTime timeOfExit, int supressCounting, string explanation);
        
        void SpecialSale(TorvoZo.Parking.Hci.TicketType1 ticketType, string key, System.DateTime timeOfSale, int articleNumber, int numberItems, TorvoZo.Parking.Hci.PriceFrom2 priceFrom, decimal price, string text);
        
        void SpecialSaleCancel(TorvoZo.Parking.Hci.TicketType1 ticketType, string key, System.DateTime timeOfSale);
    }
    
    /// <summary>
    /// ProduceTicket takes a device id and an article id and returns void. The only member here
    /// that can carry a result back is the TicketProduced event.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("06F5CE68-CEF2-4d3a-AB5B-B7E2B36389F1")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ITicketProduction1 : IMessageGroup, System.IDisposable {
        
        void ProduceTicket(int deviceId, int articleId);
        
        event TicketProduced1EventHandler TicketProduced;
    }
    
    /// <summary>
    /// Adds ProducedHotelTicket and moves to TicketProduced2EventHandler. The hotel call takes a
    /// numberOfTickets count, which ProduceTicket lacks.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F2490C97-1569-46f7-B7F4-A8E304892A78")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ITicketProduction2 : IMessageGroup, System.IDisposable {
        
        void ProduceTicket(int deviceId, int articleId);
        
        event TicketProduced2EventHandler TicketProduced;
        
        void ProducedHotelTicket(int deviceId, int articleId, int personalId, int lengthOfStay, string roomNumber, string folioNumber, string name, int numberOfTickets);
    }
    
    /// <summary>
    /// Keeps both production methods and declares the event after ProducedHotelTicket rather than
    /// after ProduceTicket. It adds ProduceSPT, which takes only a device id.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("145DD27A-2F6B-4aea-A55C-C8DDCB27740E")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ITicketProduction3 : IMessageGroup, System.IDisposable {
        
        void ProduceTicket(int deviceId, int articleId);
        
        void ProducedHotelTicket(int deviceId, int articleId, int personalId, int lengthOfStay, string roomNumber, string folioNumber, string name, int numberOfTickets);
        
        event TicketProduced3EventHandler TicketProduced;
        
        void ProduceSPT(int deviceId);
    }
    
    /// <summary>
    /// One line of a transaction, returned in the array from
    /// ITransactionHistoryDetail1.TransactionDetails. Type and Action are separate enums, and
    /// Amount goes with the Currency string on the same line.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A23F5E9F-B9D6-41ac-A52C-F2A1FFCB8CB1")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ITransactionDetail1 {
        
        int PositionId { get; }
        
        System.DateTime Timestamp { get; }
        
        string DetailText { get; }
        
        TorvoZo.Parking.Hci.TransactionHistoryDetailType Type { get; }
        
        TorvoZo.Parking.Hci.TransactionHistoryDetailAction Action { get; }
        
        string Currency { get; }
        
        /// <summary>
        /// Only the getter, marshalled as CURRENCY, so a line amount keeps at most four decimal
        /// places. For example, 1.5 crosses as the scaled integer 15000.
        /// </summary>
        decimal Amount {
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Currency)]
            get;
        }
        
        int Number { get; }
    }
    
    /// <summary>
    /// A two-level lookup. The summary takes only a device id, while the detail takes a device id
    /// plus a transaction id and returns an object whose TransactionDetails method gives the
    /// individual lines.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9F7209A7-7A53-4a10-B753-E08F1AB564F7")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ITransactionHistory1 : IMessageGroup, System.IDisposable {
        
        ITransactionHistorySummary1 GetTransactionHistorySummary(int deviceId);
        
        /// <summary>
        /// The returned object has its own DeviceId and TransactionNumber properties. Note the
        /// naming: transactionId here, TransactionNumber there.
        /// </summary>
        ITransactionHistoryDetail1 GetTransactionHistoryDetail(int deviceId, int transactionId);
    }
    
    /// <summary>
    /// The header for one transaction: two read-only ids, plus TransactionDetails, which is
    /// declared as a method rather than a property.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("77C47F41-A604-4f91-B49F-053ECA473D86")]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ITransactionHistoryDetail1 {
        
        int DeviceId { get; }
        
        int TransactionNumber { get; }
        
        /// <summary>
        /// Each ITransactionDetail1 carries a PositionId and a Timestamp that a caller can order
        /// lines by. The interface does not define the order of the returned array.
        /// </summary>
        ITransactionDetail1[] TransactionDetails();
    }
}
