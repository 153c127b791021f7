/*
 * Checks that DataErrorInfo reads data-annotation attributes. The indexer returns the first
 * message for a named property, or null when that property is valid or unknown. Error reports a
 * message as long as any property fails.
 */
using System.ComponentModel.DataAnnotations;
using Ellevia.Components.WPF.Validators;
using Xunit;

namespace ElleviaComponentsWPF.Tests
{
    public class DataErrorInfoTests
    {
        class Server : DataErrorInfo
        {
            [Required(ErrorMessage = "name missing")]
            public string Name { get; set; }

            [Range(1, 65535, ErrorMessage = "port out of range")]
            public int Port { get; set; } = 80;
        }

        [Fact]
        public void AnnotatedPropertiesReportTheirFirstError()
        {
            var Item = new Server();
            Assert.Equal("name missing", Item["Name"]);
            Assert.Null(Item["Port"]);
            Assert.Null(Item["Unknown"]);
            // Port starts at 80, which is inside the range, so the missing name is the only error
            // and Error reports it.
            Assert.Equal("name missing", Item.Error);

            Item.Name = "recorder";
            Item.Port = 0;
            Assert.Equal("port out of range", Item.Error);
            Item.Port = 443;
            Assert.Null(Item.Error);
        }
    }
}
