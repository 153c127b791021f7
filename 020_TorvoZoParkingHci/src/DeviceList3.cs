/*
 * A message built with 1, 5, 3 whose Devices() returns a shallow copy of its IDevice3 array.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class DeviceList3: MessageData 
    {
    internal DeviceList3():base(1, 5, 3)
      {
      }
        
    IDevice3[] devices;
    
    public IDevice3[] Devices()  {return (IDevice3[])devices.Clone();}
    }
  }
