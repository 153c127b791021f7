/*
 * Tests of the parking interface library's jobs against a local parking server started on the
 * loopback address for each test. The abstract base starts the server on a free port, opens
 * facilities through Connect and remembers them, so Dispose can close each one before the server
 * is disposed. Frames the server received are checked through Last, and Until polls for conditions
 * that other threads make true. Each test in the derived class covers one area through the
 * numbered accessors, such as facility data, commands, pushed events, master data, reservations,
 * tickets and reports. It asserts on the returned objects, on the server's tables or on the frames
 * that were sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using ParkingServer;
using TorvoZo.Parking.Hci;
using Xunit;

namespace TorvoZoParkingHci.Tests
{
    /// <summary>A parking-server stand-in on this machine per test, and the facilities connected to it.</summary>
    public abstract class StandIn : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, and Connect reads the actual port back from
        /// server.Port.
        /// </summary>
        protected readonly ParkingServer.ParkingServer server = new ParkingServer.ParkingServer(IPAddress.Loopback, 0);
        /// <summary>
        /// This list holds only facilities made through Connect; ones a test creates directly are
        /// not closed by Dispose.
        /// </summary>
        readonly List<Facility> open = new List<Facility>();

        protected StandIn()
        {
            server.Start();
        }

        public void Dispose()
        {
            // Close failures are ignored so one broken facility does not stop the others or the
            // server's disposal.
            foreach (Facility f in open)
                try { f.Close(); } catch (Exception) { }
            server.Dispose();
        }

        protected Facility Connect(bool logon = true, bool unicode = false)
        {
            Facility f = new Facility(unicode);
            // The facility is added before connecting, so Dispose closes it even if Connect or
            // Logon throws.
            open.Add(f);
            f.Connect("test", 1, IPAddress.Loopback.ToString(), server.Port);
            // Passing logon as false leaves the link unauthenticated, for tests that log on
            // themselves.
            if (logon) f.Logon("Hci", "Admin", "secret");
            return f;
        }

        protected Frame Last(string name)
        {
            // The server fills Received on its own threads, so it is read under its lock. Last
            // throws if no frame of that name arrived, which fails the test.
            lock (server.Received) return server.Received.Last(r => r.Name == name);
        }

        protected static void Until(Func<bool> condition)
        {
            // There are up to 100 checks 50 ms apart, about 5 s; the final Assert fails if the
            // condition never became true.
            for (int i = 0; i < 100 && !condition(); i++) Thread.Sleep(50);
            Assert.True(condition());
        }

    }

    /// <summary>One test per job of the library, each through Facility against the parking-server stand-in.</summary>
    public class JobTests : StandIn
    {
        [Fact]
        public void ConnectsProbesAndCloses()
        {
            // The facility is created directly, not through Connect, so the handler is attached
            // before the connect happens.
            Facility f = new Facility();
            List<bool> states = new List<bool>();
            // The handler records IsConnected at each change: true after Connect and false after
            // Close.
            f.ConnectionStateChanged += (s, e) => states.Add(f.IsConnected);
            f.Connect("test", 1, IPAddress.Loopback.ToString(), server.Port);

            Assert.True(f.IsConnected);
            // The first frame the server got is the session probe that Connect sends.
            Frame probe = server.Received[0];
            Assert.Equal("SessionRequest1", probe.Name);
            Assert.Equal(0, probe.Data["forType"]);
            Assert.Equal(1, probe.Data["forVersion"]);

            f.Close();
            // The closed state may be reported on another thread, so the test waits for the second
            // entry.
            Until(() => states.Count >= 2);
            Assert.False(f.IsConnected);
            Assert.Equal(new[] { true, false }, states.Take(2));
        }

        [Fact]
        public void LogsOnAndKeepsTheLinkAlive()
        {
            // The facility is not logged on yet, so Logon's return value can be checked here.
            Facility f = Connect(logon: false);
            int sent = 0, failed = 0;
            f.HeartbeatSent += (s, e) => Interlocked.Increment(ref sent);
            f.HeartbeatFailed += (s, e) => Interlocked.Increment(ref failed);

            Assert.Equal(7, f.Logon("Hci", "Admin", "secret"));
            Assert.True(f.Authenticated);
            // Heartbeat(5) starts the heartbeats, and the server stores 5 as its cycle.
            Assert.True(f.Heartbeat(5));
            // More than one heartbeat, sent by the facility and counted by the server, shows that
            // the heartbeat repeats.
            Until(() => sent > 1 && server.Heartbeats > 1);
            Assert.Equal(5, server.HeartbeatCycle);

            // Disposing the server breaks the link, and the wait ends once HeartbeatFailed has
            // been raised.
            server.Dispose();
            Until(() => failed == 1);
        }

        [Fact]
        public void KeepsAUnicodeLinkAliveReachedByHostName()
        {
            // The argument true selects Unicode, and the host below is given by name rather than
            // by address.
            Facility f = new Facility(true);
            f.Connect("test", 1, "localhost", server.Port);
            f.Logon("Hci", "Admin", "secret");
            Assert.True(f.Heartbeat(5));
            Until(() => server.Heartbeats > 1);
            // A data call after several heartbeats shows that the link still carries requests.
            Assert.Equal("Miller", f.GetCustomerManagement5().GetCustomer(1).LastName);
            f.Close();
        }

        [Fact]
        public void ReadsFacilityInformation()
        {
            Facility f = Connect();
            IFacilityManagement5 fm = f.GetFacilityManagement5();

            Assert.Equal(5, fm.SystemVersion().Major);
            Assert.Equal(new[] { "North", "South" }, fm.CarParks().Select(c => c.Name));
            Assert.Equal(new[] { 1, 2 }, fm.Devices(1).Select(d => d.Id));
            Assert.Equal(DeviceType.AutomaticPaymentMachine, fm.Device(3).Type);
            Assert.Equal(100, fm.CountingCategoryDefinitions(1).Single().Capacity);
            Assert.Equal("Level 1", fm.CountingAreaDefinition(1, 1).Designation);
            Assert.Equal("Monthly pass", fm.ArticleDefinitions().Single().Designation);

            ICountingArea2 area = f.GetCountingArea2();
            Assert.Equal(120, area.CountingAreaState(1, 1).CurrentLevel);
            // The level read back afterwards shows the server stored the new value.
            area.SetCountingAreaLevel(1, 1, 130);
            Assert.Equal(130, area.CountingAreaState(1, 1).CurrentLevel);
            ICountingCategory2 category = f.GetCountingCategory2();
            category.SetCountingCategoryLevel(1, 1, 41);
            Assert.Equal(41, category.CountingCategoryState(1, 1).CurrentLevel);
        }

        [Fact]
        public void CommandsCarParksAndDevices()
        {
            Facility f = Connect();
            ICarParkCommands3 carParks = f.GetCarParkCommands3();
            IDeviceCommands7 devices = f.GetDeviceCommands7();

            carParks.KeepLocked(2, true, "fire drill");
            devices.KeepOpen(1, true, "event");
            devices.ReversibleLane(2, true, "evening");
            devices.LicensePlateRecognition(1, false, "camera");
            devices.Reset(3, "hang", RestartMode.Restart);

            // The server's tables keep the last command for each object, and the frame names carry
            // the request version used, here 7 for the device commands.
            Assert.Equal("CPKeepLockedActivate", server.Tables["CarPark"].Find(2)["lastCommand"]);
            Assert.Equal("DevReversibleLaneActivateExit", server.Tables["Device"].Find(2)["lastCommand"]);
            Assert.Equal("DevResetDevice", server.Tables["Device"].Find(3)["lastCommand"]);
            Assert.Equal("event", Last("DevKeepOpenActivate7").Data["explanation"]);
            Assert.Equal(1, Last("DevDeactivateLicensePlateRecognition7").Data["deviceId"]);
        }

        [Fact]
        public void ResetsWithoutAModeRestartTheDevice()
        {
            ((DeviceCommands5)Connect().GetDeviceCommands5()).Reset(3, "hang");
            ((DeviceCommands6)Connect().GetDeviceCommands6()).Reset(3, "hang");
            ((DeviceCommands7)Connect().GetDeviceCommands7()).Reset(3, "hang");

            // The casts to the concrete classes reach the Reset overloads without a mode, and each
            // version's frame carries Restart as its mode.
            Assert.Equal((int)RestartMode.Restart, Last("DevResetDevice5").Data["mode"]);
            Assert.Equal((int)RestartMode.Restart, Last("DevResetDevice6").Data["mode"]);
            Assert.Equal((int)RestartMode.Restart, Last("DevResetDevice7").Data["mode"]);
        }

        [Fact]
        public void LimitsEventsToTheGivenCarPark()
        {
            // Each line opens its own facility, and the argument 2 limits the events to that car
            // park.
            Connect().GetDeviceStatus1().EnableEvents(true, 2);
            Connect().GetDeviceStatus2().EnableEvents(true, 2);
            Connect().GetExits1().EnableEvents(true, 2);

            foreach (string name in new[] { "SendDeviceStatusAutomatically1", "SendDeviceStatusAutomatically2", "SendExitsAutomatically1" })
            {
                Rec sent = Last(name).Data;
                // Giving a car park turns into the car-park control type plus that park's ID.
                Assert.Equal((int)ControlType.CarPark, sent["controlType"]);
                Assert.Equal(2, sent["carParkId"]);
            }
        }

        [Fact]
        public void RaisesAndAcknowledgesPushedEvents()
        {
            Facility f = Connect();
            List<string> seen = new List<string>();
            // Handlers may run on the library's receiving thread, so the list is filled under a
            // lock.
            Action<string> add = s => { lock (seen) seen.Add(s); };
            f.DeviceStateChange2 += (s, e) => add("device " + e.DeviceState.DeviceId + " " + e.DeviceState.OverallState);
            f.UserEvent2 += (s, e) => add("user " + e.DeviceId + " " + e.ErrorCode);
            f.CountingCategoryStateChange2 += (s, e) => add("category " + e.CountingCategoryState.CurrentLevel);
            f.CountingAreaStateChange2 += (s, e) => add("area " + e.CountingAreaState.CurrentLevel);
            f.VehicleEntered1 += (s, e) => add("entry " + e.DeviceId);
            f.VehicleLeft1 += (s, e) => add("exit " + e.CarParkId);
            f.Paid4 += (s, e) => add("paid " + e.PaymentId);
            f.SystemEvents3 += (s, e) => add("system " + e.SystemEvents.GetSystemEvents().Single().Code);
            f.DBStateChanged1 += (s, e) => add("db");
            // Events are enabled only after all handlers are attached, so no pushed event can
            // arrive unhandled.
            f.GetDeviceStatus2().EnableEvents(true);
            f.GetUserEvents2().EnableEvents(true);
            f.GetCountingCategory2().EnableEvents(true);
            f.GetCountingArea2().EnableEvents(true);
            f.GetEntries1().EnableEvents(true);
            f.GetExits1().EnableEvents(true);
            f.GetPayments4().EnableEvents(true, false, false, false);
            f.GetSystemEvents3().EnableEvents(true);
            f.GetFacilityStatus1().EnableDBEvents(true);

            server.Push("DeviceStatusData2", Rec.Of("deviceId", 2, "overallState", 4));
            server.Push("UserEventData2", Rec.Of("deviceId", 1, "eventCode", 12));
            server.Push("CountingCategoryStateData2", Rec.Of("carParkId", 1, "id", 1, "currentLevel", 55));
            server.Push("CountingAreaStateData2", Rec.Of("carParkId", 1, "id", 1, "currentLevel", 66));
            server.Push("TorvoZoTicketEntryData1", Rec.Of("carParkId", 1, "entryDeviceId", 1, "torvozoTicketId", "00000000000000000000042"));
            server.Push("TorvoZoTicketExitData1", Rec.Of("carParkId", 2, "exitDeviceId", 2));
            server.Push("ParkingPaymentTransactionData4", Rec.Of("paymentTransactionId", "P-1", "carParkId", 1, "deviceId", 3));
            server.Push("SystemEventsListData3", Rec.Of("systemEvents", new List<object> { Rec.Of("code", 501) }));
            server.Push("DBStatus1", Rec.Of("isOffline", true));

            // The wait needs nine raised events and nine acknowledgements sent back to the server.
            Until(() => seen.Count == 9 && server.Acknowledged.Count == 9);
            // The list is sorted before comparing, because the pushes may be handled in any order.
            Assert.Equal(new[] { "area 66", "category 55", "db", "device 2 4", "entry 1", "exit 2", "paid P-1", "system 501", "user 1 12" }, seen.OrderBy(s => s));
        }

        [Fact]
        public void KeepsMasterData()
        {
            Facility f = Connect();
            ICustomerManagement5 customers = f.GetCustomerManagement5();
            Assert.Equal("Miller", customers.GetCustomer(1).LastName);
            ICustomer5 c = customers.NewCustomer(2, "Baker", "12345", "Rivertown", "K-2");
            customers.CreateCustomer(c);
            Assert.Equal("Rivertown", customers.GetCustomer(2).City);
            customers.DeleteCustomer(2);
            // Reading a deleted customer throws AptException rather than returning null.
            Assert.Throws<AptException>(() => customers.GetCustomer(2));

            IUserManagement3 users = f.GetUserManagement3();
            IUser2 u = users.NewUser(5, 1, "Baker");
            u.DateOfBirth = new DateTime(1980, 5, 17);
            users.CreateUser(u);
            Assert.Equal(new DateTime(1980, 5, 17), users.GetUser(5).DateOfBirth);

            IContractParkerCardManagement6 cards = f.GetContractParkerCardManagement6();
            IContractParkerCard6 card = cards.NewContractParkerCard(1, new DateTime(2026, 3, 1), new DateTime(2027, 2, 28), false, "", "", ContractParkerCardType.NoCard, "", "SN-1", false, false, 0);
            string id = cards.CreateContractParkerCard(card, 1);
            // The returned card ID has 23 characters, the same length as the ticket numbers used
            // in these tests.
            Assert.Equal(23, id.Length);
            Assert.Equal("SN-1", cards.GetContractParkerCard(id).SerialNumber);
            cards.BlockContractParkerCard(id, new DateTime(2026, 4, 1), true, false, true, false);
            // One of the block flags is stored as retainTicketAtEntry in the server's card table.
            Assert.Equal(true, server.Tables["ContractParkerCard"].Find(id)["retainTicketAtEntry"]);
            // Marking a card lost returns a new ID for the replacement card.
            string replacement = cards.SetContractParkerCardToLost(id);
            Assert.NotEqual(id, replacement);

            // An unknown card number is reported as absent.
            Assert.False(f.GetCreditCardUserManagement1().CreditCardPresent("4111111111111111"));
            Assert.Equal("Admin", f.GetStaffManagement1().GetStaffData(7).LastName);
            f.GetCardBatchManagement1().BlockCard(1, 77, new DateTime(2026, 1, 5), 100, 199, new DateTime(2026, 2, 1));
            Assert.Equal("BlockCardBatch", server.Tables["CardBatch"].Find(100)["lastCommand"]);
            f.GetExternalCardSystemManagement1().ClearWhitelist();
            // Last throws unless the server received this frame, so this line is itself the check.
            Last("ClearWhitelist1");
        }

        [Fact]
        public void NewCustomersContractRunsOnWithoutAnEndDate()
        {
            Facility f = Connect();
            // NewCustomer gets no end date, yet the frame sent for it carries one later than its
            // begin date.
            f.GetCustomerManagement2().CreateCustomer(f.GetCustomerManagement2().NewCustomer(3, "Carter", "12345", "Rivertown", "K-3"));
            Rec sent = Last("CreateCustomer2").Data;
            Assert.True(Convert.ToDateTime(sent["teminationDate"]) > Convert.ToDateTime(sent["beginDate"]));
        }

        [Fact]
        public void KeepsReservations()
        {
            Facility f = Connect();
            IReservationManagement5 reservations = f.GetReservationManagement5();
            DateTime from = new DateTime(2026, 6, 1, 8, 0, 0);
            // A reservation is keyed by identifier type, identifier and start time, and the same
            // three values find, update and delete it.
            IReservation5 r = reservations.NewReservation(ReservationIdentifierType2.LicensePlate, "AB123", from, from.AddHours(10), "EUR", 1);
            r.LastName = "Baker";
            reservations.CreateReservation(r);

            IReservation5 read = reservations.GetReservation(ReservationIdentifierType2.LicensePlate, "AB123", from);
            Assert.Equal("Baker", read.LastName);
            Assert.Equal(from.AddHours(10), read.ReservedUntil);
            read.LastName = "Baker-Smith";
            reservations.UpdateReservation(read);
            Assert.Equal("Baker-Smith", reservations.GetReservation(ReservationIdentifierType2.LicensePlate, "AB123", from).LastName);
            reservations.DeleteReservation(ReservationIdentifierType2.LicensePlate, "AB123", from);
            // After the delete, the same lookup throws.
            Assert.Throws<AptException>(() => reservations.GetReservation(ReservationIdentifierType2.LicensePlate, "AB123", from));
        }

        [Fact]
        public void HandlesTickets()
        {
            Facility f = Connect();
            ITicketManagement3 tickets = f.GetTicketManagement3();
            const string ticket = "00000000000000000000077";
            // The ticket is absent before the manual entry, present after it, and absent again
            // once its parking transaction is closed.
            Assert.False(tickets.TicketPresent(TicketType1.TorvoZoTicket, ticket));
            tickets.ManualEntryTorvoZoTicket(ticket, 1, 1, new DateTime(2026, 6, 1, 9, 0, 0), 0, "lost");
            Assert.True(tickets.TicketPresent(TicketType1.TorvoZoTicket, ticket));
            Assert.Equal(1, tickets.TransactionTicket(TicketType1.TorvoZoTicket, ticket).CarParkId);
            // This call takes TicketType3 while the lookups take TicketType1: each call uses its
            // own version's enum.
            tickets.CloseParkingTransaction(TicketType3.TorvoZoTicket, ticket, 2, new DateTime(2026, 6, 1, 11, 0, 0), 0, "closed");
            Assert.False(tickets.TicketPresent(TicketType1.TorvoZoTicket, ticket));

            ITicketProduction3 production = f.GetTicketProduction3();
            int produced = 0;
            // TicketProduced may be raised on another thread, hence the interlocked count and the
            // wait.
            production.TicketProduced += (s, e) => Interlocked.Increment(ref produced);
            production.ProduceTicket(1, 1);
            Until(() => produced == 1);

            IValidationManagement2 validations = f.GetValidationManagement2();
            validations.SetCumulativeValidation(TicketType1.TorvoZoTicket, ticket, 3, "V-3", ReservationValidationType2.CashValue, 5m, new DateTime(2026, 6, 1), new DateTime(2026, 12, 31));
            // The decimal value reaches the frame's validationValue unchanged.
            Assert.Equal(5m, Last("SetCumulativeValidation2").Data["validationValue"]);
        }

        [Fact]
        public void ReadsReportsAndHistoryAndDrivesIntercom()
        {
            Facility f = Connect();
            // Device 3 is the payment machine in the server's data, so its shift report casts to
            // the pay-station report type.
            IPayStationShiftReport report = (IPayStationShiftReport)f.GetShiftReports4().GetShiftReport(3);
            Assert.Equal(120m, report.AmountCash);
            Assert.Equal(new[] { 11, 12 }, f.GetTransactionHistory1().GetTransactionHistorySummary(3).TransactionNumbers());
            f.GetRemoteEventMessaging1().Manual(60, 2);
            // The first argument of Manual travels as the frame's duration.
            Assert.Equal(60, Last("REMManualMode1").Data["duration"]);
            f.GetIntercomVideo2().ActivateVideoMonitoring(IntercomPointType.Device, 1, 4, IntercomPointType.Device, 2);
            // The third argument, 4, is sent as monitorId1.
            Assert.Equal(4, Last("ActivateVideoMonitoring2").Data["monitorId1"]);
        }
    }
}
