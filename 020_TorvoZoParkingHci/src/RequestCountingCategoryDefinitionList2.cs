/*
 * A request message built with 1, 6, 2, with the same three fields as
 * RequestCountingCategoryDefinitionList1. It has no getters. The parameterless constructor leaves
 * the enum at its zero value and both ids at 0.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class RequestCountingCategoryDefinitionList2: MessageData 
    {
    internal RequestCountingCategoryDefinitionList2():base(1, 6, 2)
      {
      }
    
    public RequestCountingCategoryDefinitionList2(ControlType controlType, int carParkId, int countingCategoryId):base(1, 6, 2)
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
