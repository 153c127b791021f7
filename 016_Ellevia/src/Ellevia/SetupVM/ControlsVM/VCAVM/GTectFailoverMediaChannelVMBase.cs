/*
 * Defines the failover algorithm kinds and view-model contracts for a media channel (algorithms,
 * analytic host, metadata) and for a host with a hostname.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Ellevia.SetupVM.ControlsVM.VCAVM
{
  public enum GTectFailoverAlgorithmTypes
  {
    AD,
    VMX,
    VMD,
    SV,
    AI
  };

  public interface IGTectFailoverMediaChannel : INotifyPropertyChanged
  {
    IEnumerable<GTectFailoverAlgorithm> Algorithm { get; }
    GTectAnalyticHost                   AnalyticHost { get; set; }
    VCAMetaData                         MetaData { get; }
  }

  public interface IGTectAnalyticHost : INotifyPropertyChanged
  {
    string Hostname { get; set; }
    /// <summary>
    /// Nullable, so an unset interval stays distinguishable from zero.
    /// </summary>
    long?  CheckInterval { get; set; }
  }
}
