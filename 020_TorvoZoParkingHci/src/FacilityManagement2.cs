using System;
using System.Runtime.InteropServices;
using System.Globalization;

namespace TorvoZo.Parking.Hci {
	/// <summary>
	/// Implementation of part of the HCI COM Interface.
	/// Corresponds to the COM Interface IFacilityManagement2.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("AD10D899-9353-4965-8E86-839E5170D1DA")]
	[ComVisible(false)]

	public sealed class FacilityManagement2 : MessageGroup, IFacilityManagement2
	{
        //--check helper
        private readonly ParameterRanges2 check = ParameterRanges2.Ranges;

        /// <summary>
        /// Registers as version 2 of the FacilityManagement group, next to version 1 for the same
        /// facility.
        /// </summary>
        internal FacilityManagement2(Facility facility)
			: base(facility , MessageGroupType.FacilityManagement , 2)
		{ }
		
		

		#region From Interface IFacilityManagement2

        /// <summary>
        /// Returns the system version.
        /// </summary>
        /// <returns>Returns the system version.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        public ISystemVersion SystemVersion()
        {
            Dialog dialog = new Dialog(this, new RequestSystemVersion2());
            dialog.Execute(10 * 1000);
            // The direct cast throws InvalidCastException on an unexpected response instead of the
            // documented HciInternalException.
            return ((SystemVersionData2)dialog.Response).SystemVersion;
        }



		/// <summary>
		/// Requests the counting category definitions of all carparks.
	    /// </summary>
        /// <returns>Returns the counting category definitions.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        public ICountingCategoryDefinition [] CountingCategoryDefinitions()
		{
			// DefaultValue with both ids 0 requests the definitions of all car parks.
			Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList2(ControlType.DefaultValue, 0, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as CountingCategoryList2 != null)
			{
				return ((CountingCategoryList2)dialog.Response).CountingCategorieDefinitions();
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Requests the counting category definitions of a certain carpark.
		/// </summary>
		/// <param name="carParkId">Id of the requested carpark.</param>
        /// <returns>Returns definitions of the requested carpark.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if a value passed a method parameter is out of the allowed range.</exception>
        public ICountingCategoryDefinition[] CountingCategoryDefinitions(int carParkId)
		{
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList2(ControlType.CarPark, carParkId, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as CountingCategoryList2 != null)
			{
				return ((CountingCategoryList2)dialog.Response).CountingCategorieDefinitions();
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Returns the counting category definition of a certain carpark and counting category.
		/// </summary>
		/// <param name="carParkId">The pk of the requested carpark.</param>
		/// <param name="countingCategoryId">The id of the requested counting category.</param>
        /// <returns>the counting category definition.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if a value passed a method parameter is out of the allowed range.</exception>
        public ICountingCategoryDefinition CountingCategoryDefinition(int carParkId, int countingCategoryId)
		{
			check.CarParkId(carParkId);
			check.CntCatId(countingCategoryId);
			// ControlType.Device selects one category within the car park, with the category id in
			// the third argument.
			Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList2(ControlType.Device, carParkId, countingCategoryId));
			dialog.Execute(10*1000);
			if (dialog.Response as CountingCategoryList2 != null)
			{
				// Only the first definition is returned; an empty reply throws
				// IndexOutOfRangeException.
				return ((CountingCategoryList2)dialog.Response).CountingCategorieDefinitions()[0];
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
        /// Requests the counting area definitions of all carparks.
		/// </summary>
        /// <returns>The counting area definitions</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        public ICountingAreaDefinition[] CountingAreaDefinitions()
        {
			// DefaultValue with both ids 0 requests the area definitions of all car parks.
			Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList2(ControlType.DefaultValue, 0, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as CountingAreaList2 != null)
			{
				return ((CountingAreaList2)dialog.Response).CountingAreaDefinitions();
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
        public ICountingAreaDefinition[] CountingAreaDefinitions(int carParkId)
        {
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList2(ControlType.CarPark, carParkId, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as CountingAreaList2 != null)
			{
				return ((CountingAreaList2)dialog.Response).CountingAreaDefinitions();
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
			// ControlType.Device selects one area within the car park, with the area id in the
			// third argument.
			Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList2(ControlType.Device, carParkId, countingAreaId));
			dialog.Execute(10*1000);
			if (dialog.Response as CountingAreaList2 != null)
			{
				// Only the first definition is returned; an empty reply throws
				// IndexOutOfRangeException.
				return ((CountingAreaList2)dialog.Response).CountingAreaDefinitions()[0];
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Returns the list of all carparks.
		/// </summary>
        /// <returns>Returns the list of all carparks.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        public ICarPark2[] CarParks()
        {
			Dialog dialog = new Dialog(this, new RequestCarParkList2(ControlType.DefaultValue, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as CarParkList2 != null)
			{
				// Unlike the version 1 call, the array comes straight from the response without a
				// copy.
				return ((CarParkList2)dialog.Response).CarParks();
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Returns the information of one carpark.
		/// </summary>
		/// <param name="carParkId">Id of the carpark to query.</param>
        /// <returns>The details of the carpark.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if a value passed a method parameter is out of the allowed range.</exception>
        public ICarPark2 CarPark(int carParkId)
        {
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new RequestCarParkList2 (ControlType.CarPark, carParkId));
			dialog.Execute(10*1000);
			if (dialog.Response as CarParkList2 != null)
			{
				// Only the first entry is returned; an empty reply throws
				// IndexOutOfRangeException.
				return ((CarParkList2)dialog.Response).CarParks()[0];
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}
		/// <summary>
		/// Returns all configured devices.
		/// </summary>
        /// <returns>All configured devices.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
		public IDevice2[] Devices()
        {
			// DefaultValue with zero car park and device ids requests every device.
			Dialog dialog = new Dialog(this, new RequestDeviceList2(ControlType.DefaultValue, 0, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as DeviceList2 != null)
			{
				return ((DeviceList2)dialog.Response).Devices();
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
		public IDevice2[] Devices(int carParkId)
        {
			check.CarParkId(carParkId);
			Dialog dialog = new Dialog(this, new RequestDeviceList2(ControlType.CarPark, carParkId, 0));
			dialog.Execute(10*1000);
			if (dialog.Response as DeviceList2 != null)
			{
				return ((DeviceList2)dialog.Response).Devices();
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
		public IDevice2 Device(int deviceId)
        {
			check.DeviceId(deviceId);
			// ControlType.Device selects by the third argument, so the car park id is passed as 0.
			Dialog dialog = new Dialog(this, new RequestDeviceList2(ControlType.Device, 0, deviceId));
			dialog.Execute(10*1000);
			if (dialog.Response as DeviceList2 != null)
			{
				// Takes the first entry; an empty reply throws IndexOutOfRangeException.
				return ((DeviceList2)dialog.Response).Devices()[0];
			}
			throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
		}

        /// <summary>
        /// Returns the article definition of a certain article
        /// </summary>
        /// <param name="articleId">The id of the requested article.</param>
        /// <returns>the article definition.</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        /// <exception cref="ArgumentOutOfRangeException">Thrown if a value passed a method parameter is out of the allowed range.</exception>
        public IArticleDefinition ArticleDefinition(int articleId)
        {
            check.ArticleId(articleId);
            // The article request has only one id argument, and it is sent with
            // ControlType.CarPark.
            Dialog dialog = new Dialog(this, new RequestArticleDefinitionList2(ControlType.CarPark, articleId));
            dialog.Execute(10 * 1000);
            if (dialog.Response as ArticleDefinitionList2 != null)
            {
                // Only the first definition is returned; an empty reply throws
                // IndexOutOfRangeException.
                return ((ArticleDefinitionList2)dialog.Response).ArticleDefinitions()[0];
            }
            throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
        }

        /// <summary>
        /// Requests the articles definitions.
        /// </summary>
        /// <returns>the article definitions</returns>
        /// <exception cref="HciInternalException">Thrown if an unexpected response is received from the ParkingSystem.</exception>
        public IArticleDefinition[] ArticleDefinitions()
        {
            Dialog dialog = new Dialog(this, new RequestArticleDefinitionList2(ControlType.DefaultValue, 0));
            dialog.Execute(10 * 1000);
            if (dialog.Response as ArticleDefinitionList2 != null)
            {
                // A copy of the array is returned, so callers cannot replace elements of the list
                // held by the response.
                return (IArticleDefinition[])((ArticleDefinitionList2)dialog.Response).ArticleDefinitions().Clone();
            }
            throw new HciInternalException(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
        }
		#endregion

	}
}
