/*
 * A binding ValidationRule that passes when the value equals EqualsTo, or when it differs from
 * EqualsTo if Invert is set.
 */
using System;
using System.Globalization;
using System.Windows.Controls;

namespace Ellevia.Components.WPF.Validators
{
    public class EqualsValidator : ValidationRule
    {
        public object EqualsTo { get; set; }
        public bool Invert { get; set; }
        public string ErrorContent { get; set; }

        /// <summary>
        /// An auto-property, so it starts false and Validate accepts every value until it is set to
        /// true.
        /// </summary>
        public bool IsEnabled { get; set; }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (!IsEnabled)
            {
                return new ValidationResult(true, null);
            }
            // object.Equals treats two nulls as equal. ErrorContent is attached even to passing
            // results.
            return new ValidationResult(Invert ? !object.Equals(value, this.EqualsTo) : object.Equals(value, this.EqualsTo), this.ErrorContent);
        }
    }
}
