/*
 * Accepts a string whose length lies strictly between MinLength and MaxLength. Strings out of
 * range and any non-string value fail with ErrorText.
 */
using System;
using System.Globalization;
using System.Windows.Controls;

namespace Ellevia.Components.WPF.Validators
{
    public class StringLengthValidtor : ValidationBase
    {
        public int MinLength { get; set; }
        public int MaxLength { get; set; }

        public StringLengthValidtor()
        {
            MinLength = default(int);
            MaxLength = Int32.MaxValue;
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value is string)
            {
                string item = value as string;
                // Both bounds are exclusive. With the defaults 0 and Int32.MaxValue an empty
                // string fails. With MinLength 2 and MaxLength 5, only lengths 3 and 4 pass.
                return new ValidationResult(
                    isValid: item.Length > MinLength && item.Length < MaxLength,
                    errorContent: this.ErrorText
                    );
            }

            return new ValidationResult(
                isValid: false,
                errorContent: this.ErrorText
                );
        }
    }
}
