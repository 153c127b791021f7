/*
 * A message built with 0, 3, 1 that carries one forType value. The parameterless constructor
 * leaves it at 0.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class SessionDisconnect1 : MessageData 
    {
    internal SessionDisconnect1():base(0, 3, 1)
      {
      }
      
    public SessionDisconnect1(int forType):base(0, 3, 1)
      {
      this.forType = forType;
      }
      
    int  forType;
    }
  }
