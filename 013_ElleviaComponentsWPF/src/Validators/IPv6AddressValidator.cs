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

            // The family test runs only after the base format check passes. Any address that
            // does not parse or parses to a family other than IPv6 is rejected with its own message.
            ValidationResult baseResult = base.Validate(value, cultureInfo);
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
