using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// Facility interface definition
	/// RFC:0001759 - Use standard for timestamps and add facility status database interface.
	/// RFC:2469    - Add entity validations to the system and in the Host-Host Communication Interface.
	/// 
	/// Implementation Version 34.
	/// </summary>
	[ComVisible( false )]
	[Guid( "B6B445F4-6796-4c9d-A888-72E30107E41C" )]
	[InterfaceType( ComInterfaceType.InterfaceIsDual )]
	public interface IFacility : IDisposable
	{
		/// <summary>
		/// Connects to the facility system.
		/// </summary>
		void Connect( string facilityName, int facilityId, string facilityAddress );

		/// <summary>
		/// Connects to the facility system.
		/// </summary>
		[ComVisible( false )]
		void Connect( string facilityName, int facilityId, long facilityAddress );

		/// <summary>
		/// Connects to the facility system.
		/// </summary>
		void Connect( string facilityName, int facilityId, string facilityAddress, int port );

		/// <summary>
		/// Connects to the facility system.
		/// </summary>
		[ComVisible( false )]
		void Connect( string facilityName, int facilityId, long facilityAddress, int port );

		/// <summary>
		/// Connects to the facility system.
		/// </summary>
		/// <param name="sslServer">The SSL server name in case the connection shall be SSL secured.
		/// Can be null or string.Empty for a non-secure connection.</param>
		void Connect( string facilityName, int facilityId, string facilityAddress, int port, string sslServer );

		/// <summary>
		/// Connects to the facility system.
		/// </summary>
		/// <param name="sslServer">The SSL server name in case the connection shall be SSL secured.
		/// Can be null or string.Empty for a non-secure connection.</param>
		[ComVisible( false )]
		void Connect( string facilityName, int facilityId, long facilityAddress, int port, string sslServer );

		/// <summary>
		/// Gets a value indicating whether the facility interface is connected to the
		/// facility system.
		/// </summary>
		bool IsConnected { get; }

		/// <summary>
		/// Closes the connection to the facility.
		/// </summary>
		void Close( );

		/// <summary>
		/// Triggers an event when the connection status changes.
		/// </summary>
		event System.EventHandler ConnectionStateChanged;

		/// <summary>
		/// Gets the requested message group (use 1 for default).
		/// </summary>
		IMessageGroup GetMessageGroup( MessageGroupType messageGroup, int messageGroupVersion );

		/// <summary>
		/// Gets the message group.
		/// </summary>
		IMessageGroup GetMessageGroup(MessageGroupType messageGroup);

		/// <summary>
		/// Provides the facility management interface to communicate the
		/// facility setup to the Host.
		/// </summary>
		/// <remarks>It also provides the configuration for the system
		/// administration and tariff/product management.</remarks>
		IFacilityManagement1 GetFacilityManagement1();

		/// <summary>
		/// Provides the facility management interface to communicate the
		/// facility setup to the Host.
		/// </summary>
		/// <remarks>It also provides the configuration for the system
		/// administration and tariff/product management.</remarks>
		IFacilityManagement2 GetFacilityManagement2();

		/// <summary>
		/// Provides the facility management interface to communicate the
		/// facility setup to the Host.
		/// </summary>
		/// <remarks>It also provides the configuration for the system
		/// administration and tariff/product management.</remarks>
		IFacilityManagement3 GetFacilityManagement3();

		/// <summary>
		/// Provides the facility management interface to communicate the
		/// facility setup to the Host.
		/// </summary>
		/// <remarks>It also provides the configuration for the system
		/// administration and tariff/product management.</remarks>
		IFacilityManagement4 GetFacilityManagement4();

		/// <summary>
		/// Provides the car park commands interface to control the car parks from
		/// another software.
		/// </summary>
		/// <returns>Car park commands interface (open, close, [fire, door] lock/unlock)</returns>
		ICarParkCommands1 GetCarParkCommands1();

		/// <summary>
		/// Provides the car park commands interface to control the car parks from
		/// another software.
		/// </summary>
		/// <returns>Car park commands interface (open, close, [fire, door] lock/unlock)</returns>
		ICarParkCommands2 GetCarParkCommands2();

		/// <summary>
		/// Provides the car park commands interface to control the car parks from
		/// another software.
		/// </summary>
		/// <returns>Car park commands interface (open, close, [fire, door] lock/unlock)</returns>
		ICarParkCommands3 GetCarParkCommands3();

		/// <summary>
		/// Provides the device command interface to send equipment commands to the Host.
		/// </summary>
		IDeviceCommands1 GetDeviceCommands1();

		/// <summary>
		/// Provides the device command interface to send equipment commands to the Host.
		/// </summary>
		IDeviceCommands2 GetDeviceCommands2();

		/// <summary>
		/// Provides the device command interface to send equipment commands to the Host.
		/// </summary>
		IDeviceCommands3 GetDeviceCommands3();

		/// <summary>
		/// Provides the device command interface to send equipment commands to the Host.
		/// </summary>
		IDeviceCommands4 GetDeviceCommands4();

		/// <summary>
		/// Provides the device command interface to send equipment commands to the Host.
		/// </summary>
		IDeviceCommands5 GetDeviceCommands5();

		/// <summary>
		/// Provides the device command interface to send equipment commands to the Host.
		/// </summary>
		IDeviceCommands6 GetDeviceCommands6();

		/// <summary>
		/// Provides the device command interface to send equipment commands to the Host.
		/// </summary>
		IDeviceCommands7 GetDeviceCommands7();

		/// <summary>
		/// Provides the device status interface to monitor all equipment states of
		/// the facility.
		/// </summary>
		IDeviceStatus1 GetDeviceStatus1();

		/// <summary>
		/// Provides the device status interface to monitor all equipment states of
		/// the facility.
		/// </summary>
		IDeviceStatus2 GetDeviceStatus2();

		/// <summary>
		/// Provides the device event interface to monitor all equipment events of
		/// the facility.
		/// </summary>
		IDeviceEvents1 GetDeviceEvents1();

		/// <summary>
		/// Provides the user event interface to monitor all events of the
		/// facility (clerk conversations).
		/// </summary>
		IUserEvents1 GetUserEvents1();

		/// <summary>
		/// Provides the user event interface to monitor all events of the
		/// facility (clerk conversations).
		/// </summary>
		IUserEvents2 GetUserEvents2();

		/// <summary>
		/// Provides the counting category interface.
		/// </summary>
		/// <returns></returns>
		ICountingCategory1 GetCountingCategory1();

		/// <summary>
		/// Provides the counting category interface.
		/// </summary>
		/// <returns></returns>
		ICountingCategory2 GetCountingCategory2();

		/// <summary>
		/// Provides the counting area interface.
		/// </summary>
		/// <returns></returns>
		ICountingArea1 GetCountingArea1();

		/// <summary>
		/// Provides the counting area interface.
		/// </summary>
		/// <returns></returns>
		ICountingArea2 GetCountingArea2();

		/// <summary>
		/// The remote event messaging interface is used for the live display in the Cash Register.
		/// When a cash register is opened an event message is sent to all other cash registers.
		/// Every registered cash register will get an event. The Cash Register interpret this message
		/// as an indication to trigger a live display. No additional data is expected to be sent.
		/// </summary>
		/// <returns></returns>
		IRemoteEventMessaging1 GetRemoteEventMessaging1();


		/// <summary>
		/// the shift report interface is used control the shift handling of a number of devices.
		/// </summary>
		/// <returns></returns>
		IShiftReports1 GetShiftReports1();

		/// <summary>
		/// The shift report interface is used control the shift handling of a number of devices
		/// or system with a extensive shift record creation.
		/// </summary>
		/// <returns></returns>
		IShiftReports2 GetShiftReports2();

		/// <summary>
		/// the shift report interface is used control the shift handling of a number of devices
		/// or system with a extensive shift record creation.
		/// </summary>
		/// <returns></returns>
		IShiftReports3 GetShiftReports3();

		/// <summary>
		/// The shift report interface is used control the shift handling of a number of devices
		/// or system with a extensive shift record creation.
		/// </summary>
		/// <returns></returns>
		IShiftReports4 GetShiftReports4();

		/// <summary>
		/// Provides the customer management interface for the customer maintenance.
		/// </summary>
		/// <remarks>This interface will be typically used by cash registers.
		/// It also provides the data for the automatic validation of customers.</remarks>
		ICustomerManagement1 GetCustomerManagement1();

		/// <summary>
		/// Provides the customer management interface for the customer maintenance.
		/// </summary>
		/// <remarks>This interface will be typically used by cash registers.
		/// It also provides the data for the automatic validation of customers.</remarks>
		ICustomerManagement2 GetCustomerManagement2();

		/// <summary>
		/// Provides the customer management interface for the customer maintenance.
		/// </summary>
		/// <remarks>This interface will be typically used by cash registers.
		/// It also provides the data for the automatic validation of customers.</remarks>
		ICustomerManagement3 GetCustomerManagement3();

		/// <summary>
		/// Provides the customer management interface for the customer maintenance.
		/// </summary>
		/// <remarks>This interface will be typically used by cash registers.
		/// It also provides the data for the automatic validation of customers.</remarks>
		ICustomerManagement4 GetCustomerManagement4();

		/// <summary>
		/// Provides the customer management interface for the customer maintenance.
		/// </summary>
		/// <remarks>This interface will be typically used by cash registers.
		/// It also provides the data for the automatic validation of customers.</remarks>
		ICustomerManagement5 GetCustomerManagement5();

		/// <summary>
		/// Provides the user management interface for the user maintenance.
		/// </summary>
		/// <remarks>This interface will be typically used by the cash registers.</remarks>
		IUserManagement1 GetUserManagement1();

		/// <summary>
		/// Provides the user management interface for the user maintenance.
		/// </summary>
		/// <remarks>This interface will be typically used by the cash registers.</remarks>
		IUserManagement2 GetUserManagement2();

		/// <summary>
		/// Provides the user management interface for the user maintenance.
		/// </summary>
		/// <remarks>This interface will be typically used by the cash registers.</remarks>
		IUserManagement3 GetUserManagement3();

		/// <summary>
		/// Provides the contract and parking card management interface.
		/// </summary>
		/// <remarks>This interface will be typically used by the CStoreOffice and card writers.
		/// Other terminals are not programmed to to see contacts. Usually a automatic creation will
		/// be made. This is done via terminal devices.</remarks>
		IContractParkerCardManagement1 GetContractParkerCardManagement1();

		/// <summary>
		/// Provides the contract and parking card management interface.
		/// </summary>
		/// <remarks>This interface will be typically used by the CStoreOffice and card writers.
		/// Other terminals are not programmed to to see contacts. Usually a automatic creation will
		/// be made. This is done via terminal devices.</remarks>
		IContractParkerCardManagement2 GetContractParkerCardManagement2();

		/// <summary>
		/// Provides the contract and parking card management interface.
		/// </summary>
		/// <remarks>This interface will be typically used by the CStoreOffice and card writers.
		/// Other terminals are not programmed to to see contacts. Usually a automatic creation will
		/// be made. This is done via terminal devices.</remarks>
		IContractParkerCardManagement3 GetContractParkerCardManagement3();

		/// <summary>
		/// Provides the contract and parking card management interface.
		/// </summary>
		/// <remarks>This interface will be typically used by the CStoreOffice and card writers.
		/// Other terminals are not programmed to to see contacts. Usually a automatic creation will
		/// be made. This is done via terminal devices.</remarks>
		IContractParkerCardManagement4 GetContractParkerCardManagement4();

		/// <summary>
		/// Provides the contract and parking card management interface.
		/// </summary>
		/// <remarks>This interface will be typically used by the CStoreOffice and card writers.
		/// Other terminals are not programmed to to see contacts. Usually a automatic creation will
		/// be made. This is done via terminal devices.</remarks>
		IContractParkerCardManagement5 GetContractParkerCardManagement5();

		/// <summary>
		/// Provides the contract and parking card management interface.
		/// </summary>
		/// <remarks>This interface will be typically used by the CStoreOffice and card writers.
		/// Other terminals are not programmed to to see contacts. Usually a automatic creation will
		/// be made. This is done via terminal devices.</remarks>
		IContractParkerCardManagement6 GetContractParkerCardManagement6();

		/// <summary>
		/// Provides the credit card user interface.
		/// </summary>
		/// <remarks>Used while creating Customers/Contracts by inserting a Credit Card and
		/// identyfying the Folders of a customer or a contract.</remarks>
		ICreditCardUserManagement1 GetCreditCardUserManagement1();

		/// <summary>
		/// Provides the reservation management interface.
		/// </summary>
		/// <returns></returns>
		IReservationManagement1 GetReservationManagement1();

		/// <summary>
		/// Provides the reservation management interface.
		/// </summary>
		/// <returns></returns>
		IReservationManagement2 GetReservationManagement2();

		/// <summary>
		/// Provides the reservation management interface.
		/// </summary>
		/// <returns></returns>
		IReservationManagement3 GetReservationManagement3();

		/// <summary>
		/// Provides the reservation management interface.
		/// </summary>
		/// <returns></returns>
		IReservationManagement4 GetReservationManagement4();

		/// <summary>
		/// Provides the reservation management interface.
		/// </summary>
		/// <returns></returns>
		IReservationManagement5 GetReservationManagement5();

		/// <summary>
		/// Provides the entry event interface to monitor all entries of the
		/// facility.
		/// </summary>
		IEntries1 GetEntries1();

		/// <summary>
		/// Provides the exit event interface to monitor all exits of the
		/// facility.
		/// </summary>
		IExits1 GetExits1();

		/// <summary>
		/// Provides the payment event interface to monitor all payments of the
		/// facility (registered as new payment when the customer has to pay).
		/// </summary>
		IPayments1 GetPayments1();

		/// <summary>
		/// Provides the payment event interface to monitor all payments of the
		/// facility (registered as new payment when the customer has to pay).
		/// </summary>
		IPayments2 GetPayments2();

		/// <summary>
		/// Provides the payment event interface to monitor all payments of the
		/// facility (registered as new payment when the customer has to pay).
		/// </summary>
		IPayments3 GetPayments3();

		/// <summary>
		/// Provides the payment event interface to monitor all payments of the
		/// facility (registered as new payment when the customer has to pay).
		/// </summary>
		IPayments4 GetPayments4();

		/// <summary>
		/// Provides the system event interface to monitor all system driven data deletions
		/// of the facility.
		/// </summary>
		ISystemEvents1 GetSystemEvents1();

		/// <summary>
		/// Provides the system event interface to monitor all system driven data deletions
		/// of the facility.
		/// </summary>
		ISystemEvents2 GetSystemEvents2();

		/// <summary>
		/// Provides the system event interface to monitor all system driven data deletions
		/// of the facility.
		/// </summary>
		ISystemEvents3 GetSystemEvents3();

		/// <summary>
		/// Returns the first version of the intercom video message group. Like the other numbered
		/// getters on this interface, each version is a separate interface type with its own GUID.
		/// A client holding an IIntercomVideo1 cannot be handed an IIntercomVideo2 in its place.
		/// Keep this getter and its return type unchanged, because a COM dual interface is bound by
		/// its method order and signatures. Reordering or retyping members here would break clients
		/// that are already compiled against IFacility.
		/// </summary>
		IIntercomVideo1 GetIntercomVideo1();

		/// <summary>
		/// Returns the second version of the intercom video message group, as a type distinct from
		/// IIntercomVideo1. Both getters are declared side by side, so a client asks for the exact
		/// version it was built against. Insert new versions after the existing ones rather than in
		/// their place, so the positions of the existing members stay the same.
		/// </summary>
		IIntercomVideo2 GetIntercomVideo2();

		/// <summary>
		/// Provides an interface that informs the application clients about employees.
		/// </summary>
		IStaffManagement1 GetStaffManagement1();

		/// <summary>
		/// Provides the transaction history event manger to monitor all transaction generated
		/// exports of the installation.
		/// </summary>
		ITransactionHistory1 GetTransactionHistory1();

		/// <summary>
		/// Provides an interface to allow certain ticket production actions to be controlled from the outside.
		/// </summary>
		ITicketProduction1 GetTicketProduction1();

		/// <summary>
		/// Provides an interface to allow certain ticket production actions to be controlled from the outside.
		/// </summary>
		ITicketProduction2 GetTicketProduction2();

		/// <summary>
		/// Provides an interface to allow certain ticket production actions to be controlled from the outside.
		/// </summary>
		ITicketProduction3 GetTicketProduction3();

		/// <summary>
		/// Provides an interface to allow external validation devices to control inputs and outputs
		/// as if they were fiscal cash registers or fare control.
		/// </summary>
		IValidationManagement1 GetValidationManagement1();

		/// <summary>
		/// Provides an interface to allow external validation devices to control inputs and outputs
		/// as if they were fiscal cash registers or fare control.
		/// </summary>
		IValidationManagement2 GetValidationManagement2();

		/// <summary>
		/// Provides the status database interface.
		/// </summary>
		IFacilityStatus1 GetFacilityStatus1();

		/// <summary>
		/// Provides the interface for ticket management. Supports marking tickets as lost.
		/// </summary>
		ITicketManagement1 GetTicketManagement1();

		/// <summary>
		/// Provides the interface for ticket management. Supports marking tickets as lost.
		/// </summary>
		ITicketManagement2 GetTicketManagement2();

		/// <summary>
		/// Provides the interface for ticket management. Supports marking tickets as lost.
		/// </summary>
		ITicketManagement3 GetTicketManagement3();

		/// <summary>
		/// Provides the interface for the card batch management.
		/// </summary>
		ICardBatchManagement1 GetCardBatchManagement1();

		/// <summary>
		/// Provides the interface for the external card system (European CCS) validation.
		/// </summary>
		IExternalCardSystemManagement1 GetExternalCardSystemManagement1();

		/// <summary>
		/// Returns the name of the client connected to the facility.
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Gets the identification number of the client connected to the
		/// facility.
		/// </summary>
		int Id { get; }

		/// <summary>
		/// The operator ID is a globally (within the facility) unequal identifier of the
		/// operator, which can be represented by a number like 666433 or an
		/// employee identifier like SW3452 or something different.
		/// 
		/// Note: This is not required on under normal usage scenarios.
		/// </summary>
		int PersonalId { get; }

		/// <summary>
		/// Gets a value indicating whether the Logon function has been called sucessful
		/// </summary>
		bool Authenticated { get; }

		/// <summary>
		/// Registers the client at the facility.
		/// </summary>
		int Logon( string firstName, string lastName, string password );

		/// <summary>
		/// Heartbeat.
		/// </summary>
		bool Heartbeat( int cycleTime );

		/// <summary>
		/// Triggers a heartbeat sent for the client.
		/// </summary>
		event System.EventHandler HeartbeatSent;

		/// <summary>
		/// Triggers a heartbeat failed for the client.
		/// </summary>
		event System.EventHandler HeartbeatFailed;

		/// <summary>
		/// Triggers a device event if the state of any device changes.
		/// </summary>
		event DeviceStatus1EventHandler DeviceStateChange1;

		/// <summary>
		/// Triggers a device event if the state of any device changes - new event with device sub status
		/// </summary>
		event DeviceStatus2EventHandler DeviceStateChange2;

		/// <summary>
		/// Triggers a event for every user action.
		/// </summary>
		event DeviceEvents1EventHandler DeviceEvent1;

		/// <summary>
		/// Ret. by UserEventsInterfaceVer. 1.0
		/// Triggers a event for the event of a vehicle user's conversation
		/// </summary>
		event UserEvents1EventHandler UserEvent1;

		/// <summary>
		/// Triggers an event for the event of a vehicle user's interaction with the terminal whith event
		/// argument: IUserEvent2
		/// </summary>
		event UserEvents2EventHandler UserEvent2;

		/// <summary>
		/// Triggers a event if the progression of any counting category changes.
		/// </summary>
		event CountingCategory1EventHandler CountingCategoryStateChange1;

		/// <summary>
		/// Triggers a event if the progression of any counting category changes.
		/// </summary>
		event CountingCategory2EventHandler CountingCategoryStateChange2;

		/// <summary>
		/// Triggers a event if the progression of any counting area changes.
		/// </summary>
		event CountingArea1EventHandler CountingAreaStateChange1;

		/// <summary>
		/// Triggers a event if the progression of any counting area changes.
		/// </summary>
		event CountingArea2EventHandler CountingAreaStateChange2;

		/// <summary>
		/// Triggers an event when a entry is completed (after BEFORE pass through).
		/// </summary>
		event Entry1EventHandler VehicleEntered1;

		/// <summary>
		/// Triggers an event when an exit is completed (after BEFORE pass through).
		/// </summary>
		event Exit1EventHandler VehicleLeft1;

		/// <summary>
		/// Triggers an event for every payment transaction.
		/// </summary>
		event Payment1EventHandler Paid1;

		/// <summary>
		/// Triggers an event for every payment transaction. extension of IPaymentsEvents1
		/// </summary>
		event Payment2EventHandler Paid2;

		/// <summary>
		/// Triggers an event for every payment transaction or contract payment. extension of IPaymentsEvents2
		/// </summary>
		event Payment3EventHandler Paid3;

		/// <summary>
		/// Triggers an event for every payment transaction or contract payment. extension of IPaymentsEvents3
		/// </summary>
		event Payment4EventHandler Paid4;

		/// <summary>
		/// Triggers an event for all tickets (parking cards) which have been deleted automatically.
		/// </summary>
		event SystemEvents1EventHandler SystemEvents1;

		/// <summary>
		/// Triggers an event for all tickets (parking cards) which have been deleted automatically.
		/// </summary>
		event SystemEvents2EventHandler SystemEvents2;

		/// <summary>
		/// Triggers an event for all tickets (parking cards) which have been deleted automatically.
		/// </summary>
		event SystemEvents3EventHandler SystemEvents3;

		/// <summary>
		/// Triggers an event when any facility DB connection state has changed
		/// </summary>
		event FacilityDBStatus1EventHandler DBStateChanged1;

		#region IXXXEventsX consistency

		/// <summary>
		/// Returns the string representation of this interface: the name and identifier of the facility.
		/// </summary>
		string ToString();

		#endregion
	}
}
