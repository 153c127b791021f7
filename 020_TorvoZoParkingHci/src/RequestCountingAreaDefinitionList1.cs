/*
 * A request message built with 1, 8, 1 that carries a ControlType, a car park id and a counting
 * area id. It has no getters. The parameterless constructor leaves the enum at its zero value and
 * both ids at 0.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class RequestCountingAreaDefinitionList1: MessageData 
    {
    internal RequestCountingAreaDefinitionList1():base(1, 8, 1)
      {
      }
    
    public RequestCountingAreaDefinitionList1(ControlType controlType, int carParkId, int countingAreaId):base(1, 8, 1)
      {  
      this.controlType = controlType;
      this.carParkId = carParkId;
      this.countingAreaId = countingAreaId;
      }
        
    ControlType   controlType;
    int           carParkId;
    int           countingAreaId;
    }
  }
