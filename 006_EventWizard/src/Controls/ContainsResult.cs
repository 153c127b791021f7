namespace EventWizard.Controls
{
  /// <summary>
  /// Whether an item is in the list of every event, of some events, or of none.
  /// </summary>
  public enum ContainsResult
  {
    NotContaining,
    ContainsForDifferentEvents,
    ContainsForEachEvent
  }
}
