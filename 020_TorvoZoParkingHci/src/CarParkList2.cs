/*
 * A message built with 1, 3, 2 whose CarParks() returns a shallow copy of its ICarPark2 array.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class CarParkList2: MessageData 
    {
    internal CarParkList2():base(1, 3, 2)
      {
      }
     
    ICarPark2[] carParks;
    
    public ICarPark2[] CarParks()     {return (ICarPark2[])carParks.Clone();}
    }
  }
