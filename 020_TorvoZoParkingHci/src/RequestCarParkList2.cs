/*
 * A request message built with 1, 2, 2, with the same fields as RequestCarParkList1. The
 * parameterless constructor leaves both at their zero values.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class RequestCarParkList2 : MessageData 
    {
    internal RequestCarParkList2():base(1, 2, 2)
      {
      }
      
    public RequestCarParkList2(ControlType controlType, int carParkNumber):base(1, 2, 2)
      {
      this.controlType = controlType;
      this.carParkNumber = carParkNumber;
      }
      
    ControlType controlType;
    int     carParkNumber;
    }
  }
