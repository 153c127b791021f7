/*
 * A message built with 1, 9, 2 with the same ICountingAreaDefinition array as CountingAreaList1.
 * Only the third base argument differs.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class CountingAreaList2: MessageData 
    {
    internal CountingAreaList2():base(1, 9, 2)
      {
      }   
        
    ICountingAreaDefinition[] countingAreaDefinitions;
    
    /// <summary>
    /// Returns a shallow copy; a null array makes Clone throw.
    /// </summary>
    public ICountingAreaDefinition[] CountingAreaDefinitions()  {return (ICountingAreaDefinition[])countingAreaDefinitions.Clone();}
    }
  }
