/*
 * A message built with 1, 5, 2 whose Devices() returns a shallow copy of its IDevice2 array.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class DeviceList2: MessageData 
    {
    internal DeviceList2():base(1, 5, 2)
      {
      }
        
    IDevice2[] devices;
    
    public IDevice2[] Devices()  {return (IDevice2[])devices.Clone();}
    }
  }
