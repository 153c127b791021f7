/*
 * Shared base for the validators. It holds the error text, empty by default, and also runs the
 * rule when the target is updated from its source.
 */
using System.Windows.Controls;

namespace Ellevia.Components.WPF.Validators
{
    public abstract class ValidationBase : ValidationRule
    {
        public string ErrorText { get; set; }

        public ValidationBase()
        {
            ErrorText = string.Empty;
            ValidatesOnTargetUpdated = true;
        }
    }
}
