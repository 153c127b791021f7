/*
 * Tests of the template editing cycle: templates are made from the connections, edited, then
 * applied and saved, or dropped. The tests also cover which passwords a save keeps and how
 * templates are exported and imported. The saved file is checked by reading it back through a
 * second Library.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace ConnectionHandler.Tests
{
  public class EditorTests
  {
    [Fact]
    public void TemplateEditsReachTheConnectionsAndTheFileOnOk()
    {
      using (var lib = new Library(Library.LocalServer + "[connection]\nalias = Gone\naddress = gone\n"))
      {
        // EditAllConnections: templates from the connections, edited, one added, one removed, OK.
        lib.Handler.CreateTemplateConnectionList();
        // Creating the template list is expected to raise the TemplateConnectionsUpdated callback
        // exactly once.
        Assert.Equal(1, lib.TemplateUpdates);
        var templates = lib.List(templates: true);
        templates[0].Description = "edited";
        IConnection added = lib.Wrap(new ConnectionObject { Alias = "new connection", Address = "site4" }).Connection;
        lib.Handler.AddTemplateConnection(ref added);
        IConnection removed = templates[1].Connection;
        lib.Handler.RemoveTemplateConnection(ref removed);
        Assert.True(templates[1].Removed);

        var gone = lib.List()[1];
        lib.Handler.UpdateFromTemplateConnectionList();
        Assert.True(lib.Handler.SaveConnections());
        Assert.True(gone.Removed);
        Assert.Equal(new[] { "Local", "new connection" }, lib.List().Select(c => c.Alias));

        using (var reread = new Library(File.ReadAllText(lib.FilePath)))
        {
          var list = reread.List();
          Assert.Equal("edited", list[0].Description);
          // The Local password survives the round trip because that connection saves its password.
          Assert.True(list[0].PW1Valid);
          Assert.Equal("site4", list[1].Address);
        }
      }
    }

    [Fact]
    public void CancelDropsTheTemplatesAndLeavesTheConnections()
    {
      using (var lib = new Library(Library.LocalServer))
      {
        lib.Handler.CreateTemplateConnectionList();
        var template = lib.List(templates: true)[0];
        template.Alias = "renamed";
        // Dropping the template list stands for Cancel: the edited template goes, and the real
        // connection keeps its alias.
        lib.Handler.RemoveTemplateConnectionList();
        Assert.True(template.Removed);
        Assert.Empty(lib.List(templates: true));
        Assert.Equal("Local", lib.List()[0].Alias);
      }
    }

    [Fact]
    public void PasswordsAreKeptOnlyWhenSaved()
    {
      using (var lib = new Library(Library.LocalServer + "[connection]\nalias = Other\naddress = other\n"))
      {
        var list = lib.List();
        // An empty password is not a valid one.
        list[0].PW1 = "";
        Assert.False(list[0].PW1Valid);
        // Other has a password now but no savepassword setting, so the save writes no password for
        // it, and after the reread no connection has a valid one.
        list[1].PW1 = "secret";
        Assert.True(list[1].PW1Valid);
        Assert.True(lib.Handler.SaveConnections());
        using (var reread = new Library(File.ReadAllText(lib.FilePath)))
          Assert.All(reread.List(), c => Assert.False(c.PW1Valid));
      }
    }

    [Fact]
    public void ExportedTemplatesImportElsewhere()
    {
      using (var lib = new Library(Library.LocalServer + "[connection]\nalias = Site 2\naddress = site2\ngroup = Branches\n"))
      using (var other = new Library(""))
      {
        var path = Path.GetTempFileName();
        lib.Handler.CreateTemplateConnectionList();
        // The export needs the template list created on the line above; the other Library then
        // imports from the same file.
        lib.Handler.ExportTemplateConnections(path);
        other.Handler.ImportTemplateConnections(path);
        File.Delete(path);
        Assert.Equal(1, other.TemplateUpdates);
        var imported = other.List(templates: true);
        Assert.Equal(new[] { "Local", "Site 2" }, imported.Select(c => c.Alias));
        Assert.Equal("Branches", imported[1].Group);
      }
    }
  }
}
