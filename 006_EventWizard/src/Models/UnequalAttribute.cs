using System;
using System.ComponentModel.DataAnnotations;

namespace EventWizard.Models
{
  /// <summary>
  /// Validates that a value differs from the given one (compared as the value's own type).
  /// </summary>
  [AttributeUsage(AttributeTargets.Property)]
  public class UnequalAttribute : ValidationAttribute
  {
    public UnequalAttribute(object Value)
    {
      this.Value = Value;
    }

    public object Value { get; private set; }

    public override bool IsValid(object value)
    {
      return value == null || !value.Equals(Convert.ChangeType(Value, value.GetType()));
    }
  }
}
