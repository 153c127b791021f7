/*
 * A request message built with 1, 8, 2, with the same three fields as
 * RequestCountingAreaDefinitionList1. It has no getters. The parameterless constructor leaves the
 * enum at its zero value and both ids at 0.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class RequestCountingAreaDefinitionList2: MessageData 
    {
    internal RequestCountingAreaDefinitionList2():base(1, 8, 2)
      {
      }
    
    public RequestCountingAreaDefinitionList2(ControlType controlType, int carParkId, int countingAreaId):base(1, 8, 2)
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
