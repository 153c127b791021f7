using System;

//
//   the following types are not marshaled but needed for methods or properties of the wrapper-classes
//   that can't be expressed by marshaling automatism
//

namespace ALVEZO.Ellevia.Wrapper.DBI
{
  /// <summary>
  /// Both hosts start as Guid.Empty until they are assigned.
  /// </summary>
  public class ElleviaGTectFailoverState
  {
    public Guid Host;

    public Guid ExecutiveHost;
  }
}
