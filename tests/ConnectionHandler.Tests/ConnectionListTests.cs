/*
 * Tests of the connection list the handler reads from its file: fields and groups, import
 * notification and distinct keys, sort order by address and name, and the bandwidth type. Each
 * test writes a connection file through the Library test double and reads the list back as wrapped
 * ConnectionObjects.
 */
using System.IO;
using System.Linq;
using ALVEZO.Ellevia.Wrapper.DBI;
using Xunit;

namespace ConnectionHandler.Tests
{
  public class ConnectionListTests
  {
    [Fact]
    public void TheListComesFromTheConnectionFileAndAnImportAnnouncesItself()
    {
      using (var lib = new Library(Library.LocalServer + "[connection]\nalias = Site 2\naddress = 10.0.0.2\ngroup = Branches\n"))
      {
        Assert.True(lib.Linked);
        var list = lib.List();
        Assert.Equal(new[] { "Local", "Site 2" }, list.Select(c => c.Alias));
        Assert.Equal("localhost", list[0].Address);
        // The savepassword = 1 line of LocalServer is what makes the stored password count as
        // valid.
        Assert.True(list[0].SavePW && list[0].PW1Valid);
        Assert.False(list[0].HasGroup);
        Assert.Equal("Branches", list[1].Group);

        var other = Path.GetTempFileName();
        File.WriteAllText(other, "[connection]\nalias = Site 3\naddress = site3\n");
        lib.Handler.ImportConnections(other);
        File.Delete(other);
        // The import is expected to raise the ConnectionsUpdated callback exactly once.
        Assert.Equal(1, lib.Updates);
        var keys = lib.List().Select(c => c.Key).ToList();
        // The imported connection needs a key of its own; three distinct keys show that none is
        // shared.
        Assert.Equal(3, keys.Distinct().Count());
      }
    }

    [Fact]
    public void AMissingFileIsRefused()
    {
      using (var lib = new Library(""))
        Assert.False(lib.Handler.LinkToConnectionFile(lib.FilePath + ".missing"));
    }

    [Fact]
    public void NamesSortAfterAddressesAndAddressesByTheirBytes()
    {
      // Each alias becomes a connection with no address line.
      var file = string.Join("", new[] { "Zeta", "10.0.0.10", "Alpha", "10.0.0.2" }.Select(a => "[connection]\nalias = " + a + "\n"));
      using (var lib = new Library(file))
      {
        var list = lib.List();
        list.Sort((x, y) => x.CompareTo(y));
        Assert.Equal(new[] { "10.0.0.2", "10.0.0.10", "Alpha", "Zeta" }, list.Select(c => c.Alias));
      }
    }

    [Fact]
    public void AddressesOfBothFamiliesSortTheV4OnesFirst()
    {
      var file = string.Join("", new[] { "::1", "10.0.0.2" }.Select(a => "[connection]\nalias = " + a + "\n"));
      using (var lib = new Library(file))
      {
        var list = lib.List();
        list.Sort((x, y) => x.CompareTo(y));
        Assert.Equal(new[] { "10.0.0.2", "::1" }, list.Select(c => c.Alias));
      }
    }

    [Fact]
    public void ReadingTheBandwidthTypeKeepsTheBandwidthAndLeavingLanOnlyRestoresALanAddress()
    {
      using (var lib = new Library("[connection]\nalias = Site\naddress = srv\nbandwidth = 18\n[connection]\nalias = Other\naddress = srv2\n"))
      {
        var list = lib.List();
        // The stored bandwidth value yields both the WANRouter type and the DSLLowSpeed speed.
        Assert.Equal(ServerConnectionBandwidthType.WANRouter, list[0].SCBT);
        Assert.Equal(ServerConnectionBandwidth.DSLLowSpeed, list[0].BandwidthEnum);
        // Switching to WAN, then to LAN and away again, must leave the address the connection was
        // read with.
        list[1].SCBT = ServerConnectionBandwidthType.WAN;
        Assert.Equal("srv2", list[1].Address);
        list[1].SCBT = ServerConnectionBandwidthType.LAN;
        list[1].SCBT = ServerConnectionBandwidthType.WANRouter;
        Assert.Equal("srv2", list[1].Address);
      }
    }
  }
}
