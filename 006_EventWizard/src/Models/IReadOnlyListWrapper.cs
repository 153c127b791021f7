using System.Collections;

namespace EventWizard.Models
{
  /// <summary>
  /// A list of any element type, read by index and count (the export's list columns).
  /// </summary>
  internal interface IReadOnlyListWrapper : IList
  {
  }
}
