using System.Net;
using System.Net.Sockets;
using System.Windows.Controls;

namespace Ellevia.Components.WPF.Validators
{
    public class IPv6AddressValidator : IPAddressValidator
    {
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // Returning early here only matters when empty input is allowed; otherwise the base
            // check reports the empty value.
            if (!ValidatesOnEmptyOrNull && string.IsNullOrEmpty((string) value))
            {
                return ValidationResult.ValidResult;
            }

            // Empty input gets the base rule's message; the base rule's four dotted octets are
            // IPv4 only, so other text goes to the family test alone. Any address that does not
            // parse or parses to a family other than IPv6 is rejected with its own message.
            ValidationResult baseResult = string.IsNullOrEmpty(value as string) ? base.Validate(value, cultureInfo) : ValidationResult.ValidResult;
            if (baseResult.IsValid)
            {
                IPAddress iPAddress;
                if (!IPAddress.TryParse((string)value, out iPAddress) || iPAddress.AddressFamily != AddressFamily.InterNetworkV6)
                {
                    this.ErrorText = PridaTia.Resources.ElleviaStringTable.GetResourceString("str_ValidationMessage_IPAddressShouldBeAnIPv6Address");
                    return new ValidationResult(false, this.ErrorText);
                }
            }

            return baseResult;
        }
    }
}
