/*
 * A message built with 0, 0, 1 that carries forType and forVersion, with no getters. The
 * parameterless constructor leaves both at 0.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class SessionRequest1 : MessageData 
    {
    internal SessionRequest1():base(0, 0, 1)
      {
      }
      
    public SessionRequest1(int forType, int forVersion):base(0, 0, 1)
      {
      this.forType = forType;
      this.forVersion = forVersion;
      }
      
    int  forType;
    int  forVersion;
    }
  }
