/*
 * Validates text as an IPv4 address. Empty input may pass early, then the base IPAddressValidator
 * rule runs, and only a value it accepts is parsed again and checked for the IPv4 family, failing
 * with a localized message.
 */
using PridaTia.Resources;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Windows.Controls;

namespace Ellevia.Components.WPF.Validators
{
    public class IPv4AddressValidator : IPAddressValidator
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // When ValidatesOnEmptyOrNull is false, null or empty text passes without reaching the
            // base rule.
            if (!ValidatesOnEmptyOrNull)
            {
                if (string.IsNullOrEmpty((string)value))
                {
                    return (ValidationResult.ValidResult);
                }

            }

            ValidationResult baseResult = base.Validate(value, cultureInfo);

            if (baseResult.IsValid)
            {
                // Runs only after the base rule accepted the text. IPAddress.TryParse also takes IPv6
                // text such as "::1", which fails the family check below.
                IPAddress IP;

                if (!IPAddress.TryParse(value.ToString(), out IP) || IP.AddressFamily != AddressFamily.InterNetwork)
                {
                    // The localized message is also stored in ErrorText before the failing result
                    // is returned.
                    ErrorText = ElleviaStringTable.GetResourceString("str_ValidationMessage_IPAddressShouldBeAnIPv4Address");

                    return (new ValidationResult(false, ErrorText));
                }

            }

            // The base rule's result, valid or not, is returned unchanged unless the IPv4 check
            // failed.
            return baseResult;

        }
    }
}
