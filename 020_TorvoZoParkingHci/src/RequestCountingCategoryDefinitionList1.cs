/*
 * A request message built with 1, 6, 1 that carries a ControlType, a car park id and a counting
 * category id. It has no getters. The parameterless constructor leaves the enum at its zero value
 * and both ids at 0.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class RequestCountingCategoryDefinitionList1: MessageData 
    {
    internal RequestCountingCategoryDefinitionList1():base(1, 6, 1)
      {
      }
    
    public RequestCountingCategoryDefinitionList1(ControlType controlType, int carParkId, int countingCategoryId):base(1, 6, 1)
      {  
      this.controlType = controlType;
      this.carParkId = carParkId;
      this.countingCategoryId = countingCategoryId;
      }
        
    ControlType   controlType;
    int           carParkId;
    int           countingCategoryId;
    }
  }
