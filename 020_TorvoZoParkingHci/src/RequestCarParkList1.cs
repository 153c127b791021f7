/*
 * A request message built with 1, 2, 1 that carries a ControlType and a car park number. The
 * parameterless constructor leaves both at their zero values.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class RequestCarParkList1 : MessageData 
    {
    internal RequestCarParkList1():base(1, 2, 1)
      {
      }
      
    public RequestCarParkList1(ControlType controlType, int carParkNumber):base(1, 2, 1)
      {
      this.controlType = controlType;
      this.carParkNumber = carParkNumber;
      }
      
    ControlType controlType;
    int     carParkNumber;
    }
  }
