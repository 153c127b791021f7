/*
 * A message built with 1, 5, 1 whose Devices() returns a shallow copy of its IDevice array.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class DeviceList1: MessageData 
    {
    internal DeviceList1():base(1, 5, 1)
      {
      }
        
    IDevice[] devices;
    
    public IDevice[] Devices()  {return (IDevice[])devices.Clone();}
    }
  }
