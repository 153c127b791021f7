/*
 * A message built with 1, 9, 1 that carries counting area definitions. It hands them out as a
 * shallow array copy.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class CountingAreaList1: MessageData 
    {
    internal CountingAreaList1():base(1, 9, 1)
      {
      }   
        
    ICountingAreaDefinition[] countingAreaDefinitions;
    
    /// <summary>
    /// Clone throws if the array is null.
    /// </summary>
    public ICountingAreaDefinition[] CountingAreaDefinitions()  {return (ICountingAreaDefinition[])countingAreaDefinitions.Clone();}
    }
  }
