using System;

namespace ALVEZO.Ellevia.Wrapper
{
  /// <summary>
  /// Identifies a digital input or output contact. It travels in the same media-channel form as
  /// a camera ID, but names a contact.
  /// </summary>
  public class ElleviaDigitalContactID : ElleviaMediaChannelID
  {
    public ElleviaDigitalContactID()
    {
    }

    public ElleviaDigitalContactID(Int64 contactID, Int32 globalNo, String contactName)
      : base(contactID, globalNo, contactName)
    {
    }
  }
}
