/*
 * A message built with 1, 1, 1 that carries one ISystemVersion. Its property returns the stored
 * reference, not a copy.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class SystemVersionData1: MessageData 
    {
    internal SystemVersionData1():base(1, 1, 1)
      {
      }
    
    ISystemVersion systemVersion;
    
    public ISystemVersion SystemVersion         {get{return systemVersion;}}
    }
  }
