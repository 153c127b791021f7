/*
 * Read-only definition of one counting category, with the same six members as
 * ICountingAreaDefinition: Id, CarParkId, Capacity, OccupancyLimit, FreeLimit and a Designation
 * string.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
	/// <summary>
	/// The counting category definition of a carpark.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("CF51AB7B-060F-495b-80DD-49BA53FA4AFD")]
  [ComVisible(false)]
	public interface ICountingCategoryDefinition
	{    
    int    Id             { get;}
    int    CarParkId      { get;}
    int    Capacity       { get;}
    int    OccupancyLimit { get;}
    int    FreeLimit      { get;}
    string Designation    { get;}
	}
}
