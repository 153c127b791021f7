/*
 * Read-only definition of one counting area: its Id and CarParkId, an int Capacity, two int limits
 * (OccupancyLimit and FreeLimit) and a Designation string.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// The counting area definition of a carpark.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("BE71C81E-B29B-47d0-80A1-E3DD74965AB8")]
  [ComVisible(false)]
	public interface ICountingAreaDefinition
	{
    int    Id             { get;}
    int    CarParkId      { get;}
    int    Capacity       { get;}
    int    OccupancyLimit { get;}
    int    FreeLimit {get;}
    string Designation    { get;}
	}
}
