/*
 * A message built with 1, 7, 1 that carries counting category definitions.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class CountingCategoryList1: MessageData 
    {
    internal CountingCategoryList1():base(1, 7, 1)
      {
      }
        
    ICountingCategoryDefinition[] countingCategorieDefinitions;
    
    /// <summary>
    /// Copying the array keeps callers from swapping stored entries, but the definition objects are
    /// still shared. Clone throws if the array is null.
    /// </summary>
    public ICountingCategoryDefinition[] CountingCategorieDefinitions()  {return (ICountingCategoryDefinition[])countingCategorieDefinitions.Clone();}
    }
  }
