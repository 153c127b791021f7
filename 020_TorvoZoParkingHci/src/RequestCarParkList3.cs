/*
 * A request message built with 1, 2, 3, with the same fields as RequestCarParkList1. The
 * parameterless constructor leaves both at their zero values.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class RequestCarParkList3 : MessageData 
    {
    internal RequestCarParkList3():base(1, 2, 3)
      {
      }
      
    public RequestCarParkList3(ControlType controlType, int carParkNumber):base(1, 2, 3)
      {
      this.controlType = controlType;
      this.carParkNumber = carParkNumber;
      }
      
    ControlType controlType;
    int     carParkNumber;
    }
  }
