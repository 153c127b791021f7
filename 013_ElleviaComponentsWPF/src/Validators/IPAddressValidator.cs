/*
 * Checks that text is a dotted IPv4 address of four integers from 0 to 255. Each failure writes a
 * localized message into ErrorText and returns that message as the error content. Empty or null
 * text is an error, unless ValidatesOnEmptyOrNull is false, in which case it passes.
 */
using System.Globalization;
using System.Windows.Controls;

namespace Ellevia.Components.WPF.Validators
{
    public class IPAddressValidator : ValidationBase
    {
        public bool ValidatesOnEmptyOrNull { get; set; }
        public IPAddressValidator()
        {
            ValidatesOnEmptyOrNull = true;
            ErrorText = string.Empty;
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // The cast needs a string or null. When the flag is true this test short-circuits, so
            // null falls through to the empty-text error below.
            if (!ValidatesOnEmptyOrNull && string.IsNullOrEmpty((string)value))
            {
                return ValidationResult.ValidResult;
            }
            string s = value as string;
            if (string.IsNullOrEmpty(s))
            {
                ErrorText = PridaTia.Resources.ElleviaStringTable.GetResourceString("str_ValidationMessage_EnterAnIPAddress");
                return new ValidationResult(false, ErrorText);
            }
            // Split keeps empty pieces, so "1..2.3" gives four parts with one of them empty, and
            // that part then fails parsing.
            string[] strs = s.Split('.');
            if (strs.Length != 4)
            {
                ErrorText = PridaTia.Resources.ElleviaStringTable.GetResourceString("str_ValidationMessage_IPAddressShouldBeFourOctetsSeperatedByDecimals");
                return new ValidationResult(false, ErrorText);
            }

            foreach (string item in strs)
            {
                // NumberStyles.Integer allows white space around the number and a leading sign, so
                // " 10" and "+1" pass. "-0" parses to 0, so it passes the range test too.
                if (!int.TryParse(item, System.Globalization.NumberStyles.Integer, cultureInfo.NumberFormat, out int key))
                {
                    ErrorText = PridaTia.Resources.ElleviaStringTable.GetResourceString("str_ValidationMessage_EachOctetOfAnIPAddressShouldBeANumber");
                    return new ValidationResult(false, ErrorText);
                }

                if (key < 0 || key > 255)
                {
                    ErrorText = PridaTia.Resources.ElleviaStringTable.GetResourceString("str_ValidationMessage_EachOctetOfAnIPAddressShouldBeBetween0And255");
                    return new ValidationResult(false, ErrorText);
                }
            }
            return new ValidationResult(true, null);
        }
    }
}
