/*
 * A validation rule that accepts a list only when the list does not contain Value, and reports
 * ErrorText otherwise. Any value that is not an IList fails with an empty message.
 */
using System.Collections;
using System.Globalization;
using System.Windows.Controls;

namespace Ellevia.Components.WPF.Validators
{
    public class ContainsValidators: ValidationBase
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if(value is IList)
            {
                return new ValidationResult(
                    isValid: !(value as IList).Contains(Value),
                    errorContent: this.ErrorText
                    );
            }
            return new ValidationResult(
                isValid: false,
                errorContent: string.Empty
                );
        }
        /// <summary>
        /// Matching uses the list's own Contains, so equality depends on how that list compares its
        /// elements.
        /// </summary>
        public object Value { get; set; }
    }
}
