namespace EventWizard.Models
{
  /// <summary>
  /// What a series of events is made for: one event, or one per chosen media channel, digital
  /// input, digital output or number.
  /// </summary>
  enum SerialEventMode
  {
    SingleEvent,
    ForEachMediaChannel,
    ForEachDigitalInput,
    ForEachDigitalOutput,
    ForEachNumber
  }
}
