/*
 * A message built with 1, 1, 3 that holds the same ISystemVersion field as SystemVersionData1. Its
 * property returns the stored reference.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class SystemVersionData3: MessageData 
    {
    internal SystemVersionData3():base(1, 1, 3)
      {
      }
    
    ISystemVersion systemVersion;
    
    public ISystemVersion SystemVersion         {get{return systemVersion;}}
    }
  }
