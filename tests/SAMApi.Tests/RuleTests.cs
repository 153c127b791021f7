/*
 * Rule tests for the licence code: serial checks, the 16-bit licence date, how the licence list
 * groups the callbacks it receives, and that the licence data cannot connect through a recording
 * server that was never connected. The list test drives the list only through its callback
 * interface, in the order a server would report.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;
using GSAM;
using SAM;
using SAMApi;
using SAMControls;
using Xunit;

namespace SAMApi.Tests
{
    public class RuleTests
    {
        [Fact]
        public void ASerialNumberPassesWithItsTwoCheckDigitsOrAsElevenCharacterSerial()
        {
            // The full serial passes in either case. It fails with its last digit changed, with
            // one character missing, with a dash in place of a letter, or as null; the
            // eleven-character form passes.
            Assert.True(ValidationHelper.VerifySerial("GS2025A041717"));
            Assert.True(ValidationHelper.VerifySerial("gs2025a041717"));
            Assert.False(ValidationHelper.VerifySerial("GS2025A041718"));
            Assert.False(ValidationHelper.VerifySerial("GS2025A04171"));
            Assert.False(ValidationHelper.VerifySerial("GS2025-041717"));
            Assert.False(ValidationHelper.VerifySerial(null));
            Assert.True(ValidationHelper.VerifySerial("GS2025A0417"));
        }

        [Fact]
        public void LicenceDatesComeInSixteenBitsAndAnImpossibleDateIsRefused()
        {
            // Packing: years since 1980 in the top seven bits, the month in the next four bits and
            // the day in the low five, so this value gives the date asserted below.
            ushort Value = (ushort)((2025 - 1980) << 9 | 3 << 5 | 15);
            Assert.Equal(new DateTime(2025, 3, 15), new TSAMDateTime(Value).Date);
            // Zero packs month 0 and day 0, and the last value packs day 30 into month 2; both are
            // refused with ArgumentOutOfRangeException.
            Assert.Throws<ArgumentOutOfRangeException>(() => new TSAMDateTime(0));
            Assert.Throws<ArgumentOutOfRangeException>(() => new TSAMDateTime((ushort)((2024 - 1980) << 9 | 2 << 5 | 30)));
        }

        [Fact]
        public void TheLicenceListPutsConsumersAndClientsUnderTheLicenceReportedBeforeThem()
        {
            var List = new TLicenceList();
            ILicenceCallbacks Server = List;
            // This consumer arrives before any licence, so it has nothing to attach to and does
            // not appear in the list.
            Server.setTConsumer(1, "ignored, no licence yet", 1);
            Server.setTFullLicenceInfo(new TLicenceInfo { Name = "Channels", Count = 16 }, 2, "7", "SNR-1");
            Server.setTConsumer(7, "camera 1", 1);
            // The client flag, client info and connection info attach to the latest consumer,
            // giving one client on host-a with connection 42.
            Server.setTConsumerClient(1, true);
            Server.setTClientInfo(Guid.Empty, "GCore", "host-a", "127.0.0.1", "7.4", "gcore.exe");
            Server.setTConnectionInfo(42, "12:00");
            // A second licence opens a new entry, which receives none of the earlier consumers.
            Server.setTFullLicenceInfo(new TLicenceInfo { Name = "Clients", Count = 1 }, 0, "", "SNR-1");

            Assert.Equal(2, List.Count);
            TConsumerInfo Consumer = Assert.Single(List[0].Consumer);
            Assert.Equal("camera 1", Consumer.ConsumerInfo.ResourceID);
            TConsumerClient Client = Assert.Single(Consumer.Clients);
            Assert.Equal("host-a", Client.NetworkName);
            Assert.Equal(42, Client.ConnectionID);
            Assert.Empty(List[1].Consumer);
        }

        [Fact]
        public void ALicenceServerIsNotReachedWithoutAConnectedRecordingServer()
        {
            using (var Server = new ElleviaServer(new ElleviaServerConnectParams("127.0.0.1", "sysadmin", "masterkey")))
            using (var SAMData = new TSAMData("Local server", Server.GetNativeConnectionHandle(), TClientType.ctGCore))
            {
                // The server was created but never connected, so Connect fails, a non-empty error
                // message is reported and the state stays unknown.
                Assert.False(SAMData.Connect());
                Assert.False(SAMData.GetLastResult(out string Message));
                Assert.False(string.IsNullOrEmpty(Message));
                Assert.False(SAMData.IsConnected);
                Assert.Equal(TApplicationLicenceStatus.alsUnknown, SAMData.ClientState);
            }
        }
    }
}
