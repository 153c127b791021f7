/*
 * Checks rules the pages share. A page reloads only on its own page ID or on a status change of
 * the selected connection. A password is kept as the hex SHA-512 of its UTF-16 bytes, or with a
 * key as a keyed value of the same length. A CenterPLC server is read back from the registry with
 * its encoded password. The configuration report lists every media channel, and the one given
 * coordinates gets a map link written with decimal points under a German culture.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.Secrets;
using Ellevia.SetupVM.ControlsVM.CentralActionManagerVM;
using Ellevia.SetupVM.Helper;
using Xunit;

namespace Ellevia.Tests
{
    /// <summary>The rules the pages rest on: when they reload, how passwords are kept, the media channel report.</summary>
    [Collection("Stand-in server")]
    public class RuleTests
    {
        [Fact]
        public void PagesReloadOnTheirOwnIDAndOnTheSelectedServersChangesOnly()
        {
            using (var host = new Host())
            {
                var cycles = Pages.Create<CenterPLCCycleVM>(("cycleList", new ObservableCollection<CycleSettings>()));
                var timers = new CenterPLCTimerVM();
                cycles.SetManagerObject(host);
                timers.SetManagerObject(host);

                // another page shown, another server's connection changed
                host.Raise(ConfigControlType.cctLicenseConfigForm);
                host.Raise(ConfigControlType.cctDefault);
                host.Raise(ConnectionChangeType.cctConnectionStatusChanged);
                Assert.Empty(cycles.CycleList);
                Assert.Empty(timers.TimerList);

                // The cycles ID loads only the cycle page.
                host.Raise(ConfigControlType.cctCyclesConfigForm);
                Assert.NotEmpty(cycles.CycleList);
                Assert.Empty(timers.TimerList);

                // A status change of the selected connection reloads pages, including the timer
                // page whose ID was never raised.
                host.Raise(ConnectionChangeType.cctSelectedConnectionStatusChanged);
                Assert.NotEmpty(timers.TimerList);
            }
        }

        [Fact]
        public void PasswordsAreKeptAsTheirSHA512OrItsBlowfishEncryption()
        {
            // Encoding.Unicode gives UTF-16 bytes; the 64-byte hash becomes 128 hex characters
            // once the dashes are removed.
            byte[] hash = new SHA512Managed().ComputeHash(Encoding.Unicode.GetBytes("secret"));
            Assert.Equal(BitConverter.ToString(hash).Replace("-", ""), UserHelperFunctions.EncodePassword("secret"));

            byte[] key = Guid.NewGuid().ToByteArray();
            string encrypted = UserHelperFunctions.EncodePassword("secret", key);
            // With a key the result is still 128 characters and the same for the same key, but it
            // differs from the unkeyed form and from another key's result.
            Assert.Equal(128, encrypted.Length);
            Assert.Equal(encrypted, UserHelperFunctions.EncodePassword("secret", key));
            Assert.NotEqual(encrypted, UserHelperFunctions.EncodePassword("secret"));
            Assert.NotEqual(encrypted, UserHelperFunctions.EncodePassword("secret", Guid.NewGuid().ToByteArray()));
        }

        [Fact]
        public void ACenterPLCServerIsWrittenWithItsEncodedPasswordAndReadBack()
        {
            using (var host = new Host())
            {
                var server = new CenterPLCServerSettings(ElleviaRegistry.NewResourceGUID) { ServerAlias = "Central", HostName = "localhost", ServerLogin = "sysadmin", IsActive = true };
                // The plain password is handed over; the registry must hold EncodePassword's
                // unkeyed form.
                server.SetServerPass("secret");
                Assert.Equal(ElleviaRegistryMacroResult.Ok, server.WriteToRegistry(host.GetSetupRegistry()));

                Assert.Equal(ElleviaRegistryMacroResult.Ok, host.GetSetupRegistry().GetCenterPLCServerSettings(server.ServerRegNodeID,
                    out string alias, out string hostName, out string login, out string password, out bool active, out Guid inFilter, out Guid outFilter));
                Assert.Equal(("Central", "localhost", "sysadmin", true), (alias, hostName, login, active));
                Assert.Equal(UserHelperFunctions.EncodePassword("secret"), password);
                // Filters left unset come back as NotAssignedGUID.
                Assert.Equal(ElleviaRegistry.NotAssignedGUID, inFilter);
                Assert.Equal(ElleviaRegistry.NotAssignedGUID, outFilter);
            }
        }

        [Fact]
        public void TheMediaChannelReportListsEveryChannelAndMapsTheLocatedOnesWithADot()
        {
            using (var host = new Host())
            {
                ElleviaRegistry registry = host.GetSetupRegistry();
                var channels = new GSetConfigurationObject(host).MediaChannels;
                ElleviaRegNode located = registry.FindNode(channels[0].MediaChannel);
                // Values with fractions make the decimal separator show in the report.
                located.WriteDouble("Latitude", 48.5);
                located.WriteDouble("Longitude", 9.25);

                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // Under de-DE, 48.5 would usually be written 48,5; the asserts below need 48.5 in
                // the link.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                string report;
                try
                {
                    report = new ConfigurationReportGenerator().Generate(registry);
                }
                finally
                {
                    // Restored in finally so that a failing Generate does not leave the German
                    // culture for later tests.
                    Thread.CurrentThread.CurrentCulture = culture;
                }

                Assert.All(channels, c => Assert.Contains("<td>" + c.Name + "</td>", report));
                // Splitting on "<tr><td>" gives one more piece than there are rows, so exactly one
                // row per channel is required.
                Assert.Equal(channels.Count, report.Split(new[] { "<tr><td>" }, StringSplitOptions.None).Length - 1);
                // The ampersand in the link's query is written as the HTML entity.
                Assert.Contains("mlat=48.5&amp;mlon=9.25", report);
                // Only the single channel given coordinates gets a map link.
                Assert.Single(report.Split(new[] { "openstreetmap" }, StringSplitOptions.None).Skip(1));
            }
        }
    }
}
