/*
 * A request message built with 1, 4, 1 that carries a ControlType, a car park id and a device id.
 * It has no getters. The parameterless constructor leaves all three at their zero values.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class RequestDeviceList1: MessageData 
    {
    internal RequestDeviceList1():base(1, 4, 1)
      {
      }
    
    public RequestDeviceList1(ControlType controlType, int carParkId, int deviceId):base(1, 4, 1)
      {    
      this.controlType = controlType;
      this.carParkId = carParkId;
      this.deviceId = deviceId;
      }
            
    ControlType   controlType;
    int           carParkId;
    int           deviceId;
    }
  }
