/*
 * A message built with 1, 1, 2 that holds the same ISystemVersion field as SystemVersionData1. Its
 * property returns the stored reference.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class SystemVersionData2: MessageData 
    {
    internal SystemVersionData2():base(1, 1, 2)
      {
      }
    
    ISystemVersion systemVersion;
    
    public ISystemVersion SystemVersion         {get{return systemVersion;}}
    }
  }
