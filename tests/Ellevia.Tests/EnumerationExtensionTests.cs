using System;
using System.Linq;
using Ellevia.SetupVM.Helper.Extension;
using Xunit;

namespace Ellevia.Tests
{
    /// <summary>The markup extension that lists an enum's members for a combo box.</summary>
    public class EnumerationExtensionTests
    {
        [Fact]
        public void ANullableEnumListsTheMembersOfItsEnum()
        {
            var members = (EnumerationExtension.EnumerationMember[])new EnumerationExtension(typeof(DayOfWeek?)).ProvideValue(null);

            Assert.Equal(Enum.GetValues(typeof(DayOfWeek)).Cast<object>(), members.Select(m => m.Value));
            Assert.Equal("Monday", members[1].Description);
        }
    }
}
