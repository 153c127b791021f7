/*
 * A message built with 1, 3, 3 whose CarParks() returns a shallow copy of its ICarPark3 array.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class CarParkList3: MessageData 
    {
    internal CarParkList3():base(1, 3, 3)
      {
      }
     
    ICarPark3[] carParks;
    
    public ICarPark3[] CarParks()     {return (ICarPark3[])carParks.Clone();}
    }
  }
