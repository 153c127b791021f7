/*
 * A message built with 1, 3, 1 whose CarParks() returns a shallow copy of its ICarPark array.
 */
using System;

namespace TorvoZo.Parking.Hci
  {
  [System.Serializable]
  internal class CarParkList1: MessageData 
    {
    internal CarParkList1():base(1, 3, 1)
      {
      }
     
    ICarPark[] carParks;
    
    public ICarPark[] CarParks()     {return (ICarPark[])carParks.Clone();}
    }
  }
