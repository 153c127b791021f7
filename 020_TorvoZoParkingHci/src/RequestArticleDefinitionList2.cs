/*
 * A request message built with 1, 10, 2 that carries a ControlType and an id. It has no getters.
 * The parameterless constructor leaves controlType at the enum's zero value and id at 0.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class RequestArticleDefinitionList2: MessageData 
    {
    internal RequestArticleDefinitionList2():base(1, 10, 2)
      {
      }
    
    public RequestArticleDefinitionList2(ControlType controlType, int id):base(1, 10, 2)
      {  
      this.controlType = controlType;
      this.id = id;
      }
        
    ControlType   controlType;
    int           id;
    }
  }
