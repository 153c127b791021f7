/*
 * Tests of the parking client's frame format and error handling; the base class supplies server,
 * Connect, Last and Until. One test captures the raw probe a connecting Facility sends in each
 * text encoding and checks its fixed-width fields. The others cover value encoding in requests,
 * how refusals and version conflicts become AptException, the logon that master data needs, a
 * wrong facility id and the report of a lost connection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ParkingServer;
using TorvoZo.Parking.Hci;
using Xunit;

namespace TorvoZoParkingHci.Tests
{
    /// <summary>The frame format and the error paths the jobs rest on.</summary>
    public class RuleTests : StandIn
    {
        /// <summary>Reads the probe a connecting Facility sends, as raw text, and answers it with a hand-written SessionAccept1.</summary>
        static string ProbeAsSent(bool unicode)
        {
            // Port 0 lets the system choose a port, and the Facility is later pointed at it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Unicode frames take two bytes per character (UTF-16 little endian) and others one
            // byte in code page 1252, so every byte count below scales by width.
            Encoding enc = unicode ? Encoding.Unicode : Encoding.GetEncoding(1252);
            int width = unicode ? 2 : 1;
            Task<string> peer = Task.Run(() =>
            {
                using (TcpClient c = listener.AcceptTcpClient())
                {
                    Stream s = c.GetStream();
                    // The probe is 59 characters; the loop keeps reading until all of them have
                    // arrived, because one Read may return fewer bytes.
                    byte[] frame = new byte[59 * width];
                    for (int o = 0; o < frame.Length; ) o += s.Read(frame, o, frame.Length - o);
                    string sent = enc.GetString(frame);
                    // The answer copies characters 6 to 26 and 28 to 54 of the probe, with 1 in
                    // place of the request flag at index 27 and 0001 appended. That gives 6 + 21 +
                    // 1 + 27 + 4 = 59 characters.
                    byte[] accept = enc.GetBytes("000550" + sent.Substring(6, 21) + "1" + sent.Substring(28, 27) + "0001");
                    s.Write(accept, 0, accept.Length);
                    // Keeps the socket open briefly so the Facility can read the answer before it
                    // closes.
                    System.Threading.Thread.Sleep(300);
                    return sent;
                }
            });
            Facility f = new Facility(unicode);
            f.Connect("raw", 1, IPAddress.Loopback.ToString(), ((IPEndPoint)listener.LocalEndpoint).Port);
            // Blocks until the peer task has read the probe and sent its answer.
            string text = peer.Result;
            listener.Stop();
            return text;
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void FramesCarrySizeVersionAndFixedWidthFields(bool unicode)
        {
            string sent = ProbeAsSent(unicode);
            // size (with the 6-byte intro) and header version, facility id, time stamp, request,
            // consecutive, group, number, version, data length, reserved; then forType, forVersion
            Assert.Matches(@"^000550" + "0000001" + @"20\d{12}" + "0" + "00000" + "00" + "00" + "01" + "000004" + new string(' ', 10) + "0001$", sent);
        }

        [Fact]
        public void EncodesNullsListsSignsAndDecimals()
        {
            Facility f = Connect();
            ICustomerManagement5 customers = f.GetCustomerManagement5();
            ICustomer5 change = customers.NewBlankCustomer(1);
            change.LastName = "Miller-Ray";
            customers.UpdateCustomer(change);
            // Only LastName was set on the blank customer, so the update sends null for city, and
            // the stored city Springfield stays in place.
            Assert.Null(Last("UpdateCustomer5").Data["city"]);
            Assert.Equal("Springfield", customers.GetCustomer(1).City);
            Assert.Equal("Miller-Ray", customers.GetCustomer(1).LastName);

            IContractParkerCardManagement6 cards = f.GetContractParkerCardManagement6();
            const string card = "00000000000000000000001";
            cards.SetContractParkerCardAllowedCarParks(card, new ICarparkEntryItem[] { new CarparkEntryItem(1, EntryType.AllowedWithoutTimeWindows), new CarparkEntryItem(2, EntryType.Locked) });
            // Both allowed car park entries travel as one list field with two items.
            Assert.Equal(2, ((System.Collections.IList)Last("SetContractParkerCardAllowedCarParks6").Data["carparkEntryItems"]).Count);

            // A negative level keeps its sign and is stored as -5.
            f.GetCountingArea2().SetCountingAreaLevel(1, 1, -5);
            Assert.Equal(-5, server.Tables["CountingArea"].Find(1)["currentLevel"]);
            // The decimal 25 arrives as the same decimal value.
            f.GetDeviceCommands7().ActivateTicketLoss(1, 25m, "lost");
            Assert.Equal(25m, Last("DevActivateTicketLoss7").Data["value"]);
        }

        [Fact]
        public void TurnsNotAcknowledgeAndVersionConflictIntoAptExceptions()
        {
            Facility f = Connect();
            IDeviceCommands7 devices = f.GetDeviceCommands7();
            // The server refuses this message with code 19; the exception carries the code and a
            // message built from it.
            server.Refuse["DevManualOpen"] = 19;
            AptException refused = Assert.Throws<AptException>(() => devices.ManualOpen(1, "x"));
            Assert.Equal(19, refused.ErrorCode);
            Assert.Equal("Error 19 - Logon required", refused.Message);

            // A version conflict on this message gives an exception whose message names the group
            // type, message number and group version.
            server.Conflict.Add("DevKeepLockedActivate");
            AptException conflict = Assert.Throws<AptException>(() => devices.KeepLocked(1, true, "x"));
            Assert.Contains("GroupType=3, MessageNumber=5, GroupVersion=7", conflict.Message);
        }

        [Fact]
        public void NeedsALogonForMasterData()
        {
            // Without a logon, asking for customer management fails as an unsupported message
            // group. A wrong password throws and leaves the facility unauthenticated.
            Facility f = Connect(logon: false);
            HciException e = Assert.Throws<HciException>(() => f.GetCustomerManagement5());
            Assert.Equal((int)HciError.HciUnsupportedMessageGroup, e.ErrorCode);
            Assert.Throws<AptException>(() => f.Logon("Hci", "Admin", "wrong"));
            Assert.False(f.Authenticated);
            f.Logon("Hci", "Admin", "secret");
            Assert.Equal(1, f.GetCustomerManagement5().GetCustomer(1).CustomerId);
        }

        [Fact]
        public void ReportsAServerThatNeverAnswersAsWrongFacilityId()
        {
            // With the server set to facility 2, the client's connect goes unanswered and fails
            // with WrongFacilityId.
            server.FacilityId = 2;
            HciException e = Assert.Throws<HciException>(() => Connect(logon: false));
            Assert.Equal((int)HciError.WrongFacilityId, e.ErrorCode);
        }

        [Fact]
        public void ReportsALostConnection()
        {
            Facility f = Connect();
            int changes = 0;
            f.ConnectionStateChanged += (s, e) => changes++;
            // Disposing the server drops the connection; Until is given the condition of one state
            // change with the facility disconnected.
            server.Dispose();
            Until(() => changes == 1 && !f.IsConnected);
        }
    }
}
