using System;

namespace ALVEZO.Ellevia.Wrapper
{
  /// <summary>
  /// Identifies a setup resource (backup destination, schedule, parameter set, ...) by its ID
  /// and its name.
  /// </summary>
  public class ElleviaResourceID
  {
    public ElleviaResourceID()
      : this(Guid.Empty, String.Empty)
    {
    }

    public ElleviaResourceID(Guid resourceID, String resourceName)
    {
      ResourceID = resourceID;
      ResourceName = resourceName;
    }

    public Guid ResourceID { get; set; }
    public String ResourceName { get; set; }
  }
}
