/*
 * A message holding one cycletime value, built on MessageData with 0, 9, 1.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class ActivateHeartbeat : MessageData 
    {
    internal ActivateHeartbeat():base(0, 9, 1)
      {
      }
      
    /// <summary>
    /// The parameterless constructor leaves cycletime at 0; this one stores the given value
    /// unchecked.
    /// </summary>
    public ActivateHeartbeat(int cycletime):base(0, 9, 1)
      {
      this.cycletime = cycletime;
      }
      
    int     cycletime;
    }
  }
