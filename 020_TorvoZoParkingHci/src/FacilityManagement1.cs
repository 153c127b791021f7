using System;
using System.Runtime.InteropServices;
using System.Globalization;

namespace TorvoZo.Parking.Hci {
	/// <summary>
	/// Implementation of part of the HCI COM Interface. 
	/// Corresponds to the COM Interface IFacilityManagement1.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("DC733CD1-BBB2-4a99-85FF-8068917DAF89")]
	[ComVisible(false)]
	public sealed class FacilityManagement1 : MessageGroup, IFacilityManagement1
	{
        /// <summary>
        /// Static, so every FacilityManagement1 instance shares one range helper.
        /// </summary>
        static ParameterRanges1 check = ParameterRanges1.Ranges;
		
		
        internal FacilityManagement1(Facility facility)
			: base(facility , MessageGroupType.FacilityManagement, 1)
		{ }
		
		

		#region From Interface IFacilityManagement1

        /// <summary>
        /// Returns the system version.
        /// </summary>
        /// <returns>Returns the system version.</returns>
        /// <remarks>Defetced method, use IHciFacilityManagement2 for SystemVersion retrieval.</remarks>
        public ISystemVersion SystemVersion()
        {
            Dialog dialog = new Dialog(this, new RequestSystemVersion1());
            dialog.Execute(10 * 1000);
            // The direct cast throws InvalidCastException on any other response type, not
            // HciInternalException.
            return ((SystemVersionData1)dialog.Response).SystemVersion;
        }

        /// <summary>
		/// Returns the list of all carparks.
		/// </summary>
		/// <returns>Returns the list of all carparks.</returns>
		public ICarPark[] CarParks()
		{
			// DefaultValue with id 0 asks for all car parks; the id is only used with
			// ControlType.CarPark.
			Dialog dialog = new Dialog(this, new RequestCarParkList1 (ControlType.DefaultValue, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as CarParkList1 != null)
			{
				// A copy of the array is returned, so a caller replacing elements does not change
				// the list held by the response.
				return (ICarPark[])((CarParkList1)dialog.Response).CarParks().Clone();
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Returns the information of one carpark. 
		/// Corresponds to the COM Interface FacilityManagement1 method GetCarPark1.
		/// </summary>
		/// <param name="carParkId">Id of the carpark to query.</param>
		/// <returns>The carpark.</returns>
		public ICarPark CarPark(int carParkId)
		{
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new RequestCarParkList1(ControlType.CarPark,carParkId));
			dialog.Execute(10*1000);
			if (dialog.Response as CarParkList1 != null)
			{
				// The reply is assumed to hold at least one car park; an empty list throws
				// IndexOutOfRangeException here.
				return ((CarParkList1)dialog.Response).CarParks()[0];
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Returns all configured devices.
		/// </summary>
		/// <returns>Returns all configured devices.</returns>
		public IDevice[] Devices()
		{
			// DefaultValue with zero car park and device ids requests every device.
			Dialog dialog = new Dialog(this, new RequestDeviceList1(ControlType.DefaultValue, 0, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as DeviceList1 != null)
			{
				return ((DeviceList1)dialog.Response).Devices();
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Returns the information of all devices of a certain carpark.
		/// </summary>
		/// <param name="carParkId">The pk of the queried carpark.</param>
        /// <returns>The devices of the queried carpark.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if a value passed a method parameter is out of the allowed range.</exception>
		public IDevice[] Devices(int carParkId)
		{
			check.CarParkId(carParkId);
			// With ControlType.CarPark only the car park id is used; the device id stays 0.
			Dialog dialog = new Dialog(this, new RequestDeviceList1(ControlType.CarPark, carParkId, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as DeviceList1 != null)
			{
				return ((DeviceList1)dialog.Response).Devices();
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}

		/// <summary>
		/// Returns the information of a certain device.
		/// </summary>
		/// <param name="deviceId">Id of the device to query</param>
        /// <returns>the device of the queried deviceId.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if a value passed a method parameter is out of the allowed range.</exception>
		public IDevice Device(int deviceId)
		{
			check.DeviceId(deviceId);
			// ControlType.Device selects by the third argument, so the car park id is passed as 0.
			Dialog dialog = new Dialog(this, new RequestDeviceList1(ControlType.Device,0, deviceId));
			dialog.Execute(10*1000);
			if (dialog.Response as DeviceList1 != null)
			{
				// Takes the first entry; an empty reply throws IndexOutOfRangeException.
				return ((DeviceList1)dialog.Response).Devices()[0];
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Requests the counting category definitions of all carparks.
		/// </summary>
        /// <returns>Returns the counting category definitions.</returns>
		public ICountingCategoryDefinition [] CountingCategoryDefinitions()
		{
			// DefaultValue with both ids 0 requests the definitions of all car parks.
			Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList1(ControlType.DefaultValue, 0, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as CountingCategoryList1 != null)
			{
				return ((CountingCategoryList1)dialog.Response).CountingCategorieDefinitions();
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Requests the counting category definitions of a certain carpark.
		/// Corresponds to the COM Interface method FacilityManagement1.GetCountingCategoryDefinitions1.
		/// </summary>
		/// <param name="carParkId">Id of the requested carpark.</param>
        /// <returns>the counting category definitions.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if a value passed a method parameter is out of the allowed range.</exception>
		public ICountingCategoryDefinition [] CountingCategoryDefinitions(int carParkId)
		{
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList1(ControlType.CarPark, carParkId, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as CountingCategoryList1 != null)
			{
				return ((CountingCategoryList1)dialog.Response).CountingCategorieDefinitions();
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Returns the counting category definition of a certain carpark and counting category.
		/// </summary>
		/// <param name="carParkId">The pk of the requested carpark.</param>
		/// <param name="countingCategoryId">The id of the requested counting category.</param>
        /// <returns>The counting category definition.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if a value passed a method parameter is out of the allowed range.</exception>
		public ICountingCategoryDefinition CountingCategoryDefinition(int carParkId, int countingCategoryId)
		{
			check.CarParkId(carParkId);
			check.CntCatId(countingCategoryId);
			// ControlType.Device here selects one category within the car park, with the category
			// id in the third argument.
			Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList1(ControlType.Device, carParkId, countingCategoryId));
			dialog.Execute(10*1000);
			if (dialog.Response as CountingCategoryList1 != null)
			{
				// Only the first definition is returned; an empty reply throws
				// IndexOutOfRangeException.
				return ((CountingCategoryList1)dialog.Response).CountingCategorieDefinitions()[0];
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Requests the counting area definitions of all carparks.
		/// </summary>
        /// <returns>The counting area definitions.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
		public ICountingAreaDefinition [] CountingAreaDefinitions()
		{
			// DefaultValue with both ids 0 requests the area definitions of all car parks.
			Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList1(ControlType.DefaultValue, 0, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as CountingAreaList1 != null)
			{
				return ((CountingAreaList1)dialog.Response).CountingAreaDefinitions();
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Requests the counting area definitions of a certain carpark.
		/// </summary>
		/// <param name="carParkId">The pk of the requested carpark.</param>
        /// <returns>the counting area definitions.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if a value passed a method parameter is out of the allowed range.</exception>
		public ICountingAreaDefinition [] CountingAreaDefinitions(int carParkId)
		{
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList1(ControlType.CarPark, carParkId, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as CountingAreaList1 != null)
			{
				return ((CountingAreaList1)dialog.Response).CountingAreaDefinitions();
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Returns the counting area definition of a certain carpark and counting area.
		/// </summary>
		/// <param name="carParkId">The pk of the requested carpark.</param>
		/// <param name="countingAreaId">The id of the requested counting area.</param>
        /// <returns>the counting area definition.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if a value passed a method parameter is out of the allowed range.</exception>
		public ICountingAreaDefinition CountingAreaDefinition(int carParkId, int countingAreaId)
		{
			check.CarParkId(carParkId);
			check.CntAreaId(countingAreaId);
			// ControlType.Device selects a single area within the car park, with the area id in
			// the third argument.
			Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList1(ControlType.Device, carParkId, countingAreaId));
			dialog.Execute(10*1000);
			if (dialog.Response as CountingAreaList1 != null)
			{
				// Only the first definition is returned; an empty reply throws
				// IndexOutOfRangeException.
				return ((CountingAreaList1)dialog.Response).CountingAreaDefinitions()[0];
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		
		#endregion
	}
}
