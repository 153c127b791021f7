/*
 * A message built with 1, 7, 2 with the same element type as CountingCategoryList1; only the third
 * base argument differs.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class CountingCategoryList2: MessageData 
    {
    internal CountingCategoryList2():base(1, 7, 2)
      {
      }
        
    ICountingCategoryDefinition[] countingCategorieDefinitions;
    
    /// <summary>
    /// Returns a shallow copy; the elements themselves are shared, and a null array makes Clone
    /// throw.
    /// </summary>
    public ICountingCategoryDefinition[] CountingCategorieDefinitions()  {return (ICountingCategoryDefinition[])countingCategorieDefinitions.Clone();}
    }
  }
