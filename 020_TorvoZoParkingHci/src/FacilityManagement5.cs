namespace TorvoZo.Parking.Hci
{
  using System;
  using System.Globalization;
  using System.Runtime.InteropServices;
	
  /// <summary>
  /// Facility and message group management of the HCI interface.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), ComVisible(false), Guid("D68C9A1A-69B9-468e-B2D8-874708A1D7F0")]
  public sealed class FacilityManagement5 : MessageGroup, IFacilityManagement5
  {
    #region Member Classes

    /// <summary>
    /// Parameters which range is checked.
    /// </summary>
    private readonly ParameterRanges4 check = ParameterRanges4.Ranges;
		
    #endregion

    #region Constructors

    /// <summary>
    /// Group version 5 goes to the base class; every request and response type used here carries
    /// the suffix 5.
    /// </summary>
    internal FacilityManagement5(Facility facility) 
      : base(facility, MessageGroupType.FacilityManagement, 5)
    {
    }
		
    #endregion
		
    #region IFacilityManagement5 Members

    /// <summary>
    /// Get the system version of the Parking System
    /// </summary>
    /// <returns>System Version information</returns>
    public ISystemVersion SystemVersion()
    {
      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestSystemVersion5());
      // The same argument, 10000, is passed to Execute throughout this class.
      dialog.Execute(10000);

      // Extract SystemVersion from response...
      return ((SystemVersionData5)dialog.Response).SystemVersion;
    }

    /// <summary>
    /// Get the Counting Category Definition list of all devices of the Parking System, including all fields.
    /// </summary>
    /// <returns>Array of IcountingCategoryDefinition returned by the Parking System.</returns>
    public ICountingCategoryDefinition[] CountingCategoryDefinitions()
    {
      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList5(ControlType.DefaultValue, 0, 0));
      dialog.Execute(10000);

      // The "as" cast turns a wrong response type into null, which is reported below as
      // HciInternalException.
      CountingCategoryList5 cList = dialog.Response as CountingCategoryList5;
      if (cList != null)
      {
        return cList.CountingCategorieDefinitions();
      }
      else
      {
        // InvariantCulture keeps the exception text independent of the thread culture.
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }

    /// <summary>
    ///  Get the Counting Category Definition list of all devices belonging to the car park specified, including all fields.
    /// </summary>
    /// <param name="carParkId">Specifies the car park.</param>
    /// <returns>Array of IcountingCategoryDefinition returned by the Parking System.</returns>
    public ICountingCategoryDefinition[] CountingCategoryDefinitions(int carParkId)
    {
      // The range check precedes the request, so an invalid id throws before anything is sent.
      this.check.CarParkId(carParkId);

      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList5(ControlType.CarPark, carParkId, 0));
      dialog.Execute(10000);

      CountingCategoryList5 cList = dialog.Response as CountingCategoryList5;
      if (cList != null)
      {
        return cList.CountingCategorieDefinitions();
      }
      else
      {
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }

    /// <summary>
    /// Get the Counting Category Definition of a specified Counting Category Of a specified Car Park, including all fields.
    /// </summary>
    /// <param name="carParkId">CarParkId of the requested Counting Category.</param>
    /// <param name="countingCategoryId">CountingCategoryId requested</param>
    /// <returns>Array of ICountingCategoryDefinition returned by the Parking System. Has exxectly one element</returns>
    public ICountingCategoryDefinition CountingCategoryDefinition(int carParkId, int countingCategoryId)
    {
      // Car park id is checked before the category id, so its error wins when both are invalid.
      this.check.CarParkId(carParkId);

      this.check.CntCatId(countingCategoryId);

      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList5(ControlType.Device, carParkId, countingCategoryId));
      dialog.Execute(10000);

      CountingCategoryList5 cList = dialog.Response as CountingCategoryList5;
      if (cList != null)
      {
        // Only element 0 is returned; an empty list throws IndexOutOfRangeException.
        return cList.CountingCategorieDefinitions()[0];
      }
      else
      {
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }

    /// <summary>
    /// Get the Counting Area Definition list of all areas of the Parking System.
    /// </summary>
    /// <returns>Array of IcountingAreaDefinition returned by the Parking System.</returns>
    public ICountingAreaDefinition[] CountingAreaDefinitions()
    {
      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList5(ControlType.DefaultValue, 0, 0));
      dialog.Execute(10000);

      CountingAreaList5 cList = dialog.Response as CountingAreaList5;
      if (cList != null)
      {
        return cList.CountingAreaDefinitions();
      }
      else
      {
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }

    /// <summary>
    ///  Get the Counting Area Definition list of all areas belonging to the car park specified.
    /// </summary>
    /// <param name="carParkId">Specifies the car park.</param>
    /// <returns>Array of IcountingAreaDefinition returned by the Parking System.</returns>
    public ICountingAreaDefinition[] CountingAreaDefinitions(int carParkId)
    {
      this.check.CarParkId(carParkId);

      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList5(ControlType.CarPark, carParkId, 0));
      dialog.Execute(10000);

      CountingAreaList5 cList = dialog.Response as CountingAreaList5;
      if (cList != null)
      {
        return cList.CountingAreaDefinitions();
      }
      else
      {
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }

    /// <summary>
    /// Get the Counting Area Definition of a specified Counting Area ofa specified car park, including all fields.
    /// </summary>
    /// <param name="carParkId">CarParkId of the requested Counting Category.</param>
    /// <param name="countingAreaId">CountingCategoryId requested</param>
    /// <returns>Array of ICountingAreaDefinition returned by the Parking System. Has exxectly one element</returns>
    public ICountingAreaDefinition CountingAreaDefinition(int carParkId, int countingAreaId)
    {
      // Both ids are checked before the request, car park first.
      this.check.CarParkId(carParkId);
      this.check.CntAreaId(countingAreaId);

      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList5(ControlType.Device, carParkId, countingAreaId));
      dialog.Execute(10000);

      CountingAreaList5 cList = dialog.Response as CountingAreaList5;
      if (cList != null)
      {
        // Only element 0 is returned; an empty list throws IndexOutOfRangeException.
        return cList.CountingAreaDefinitions()[0];
      }
      else
      {
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }

    /// <summary>
    /// Get the CarPark list of all devices of the Parking System.
    /// </summary>
    /// <returns>Array of ICarPark returned by the Parking System.</returns>
    public ICarPark5[] CarParks()
    {
      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestCarParkList5(ControlType.DefaultValue, 0));
      dialog.Execute(10000);

      CarParkList5 cList = dialog.Response as CarParkList5;
      if (cList != null)
      {
        return cList.CarParks();
      }
      else
      {
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }

    /// <summary>
    /// Get the car park with specified CarParkId
    /// </summary>
    /// <param name="carParkId">CarParkId of the requested CarPark</param>
    /// <returns>One element array of ICarPark returned by the Parking System. Has exxectly one element</returns>
    public ICarPark5 CarPark(int carParkId)
    {
      this.check.CarParkId(carParkId);

      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestCarParkList5(ControlType.CarPark, carParkId));
      dialog.Execute(10000);

      CarParkList5 cList = dialog.Response as CarParkList5;
      if (cList != null)
      {
        // Only element 0 is returned; an empty list throws IndexOutOfRangeException.
        return cList.CarParks()[0];
      }
      else
      {
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }

    /// <summary>
    /// Get the device list of all devices of the Parking System.
    /// </summary>
    /// <returns>Array of IDevice returned by the Parking System.</returns>
    public IDevice5[] Devices()
    {
      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestDeviceList5(ControlType.DefaultValue, 0, 0));
      dialog.Execute(10000);

      DeviceList5 cList = dialog.Response as DeviceList5;
      if (cList != null)
      {
        return cList.Devices();
      }
      else
      {
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }

    /// <summary>
    ///  Get the device list of all devices belonging to the car park specified.
    /// </summary>
    /// <param name="carParkId">Specifies the car park.</param>
    /// <returns>Array of IDevice returned by the Parking System.</returns>
    public IDevice5[] Devices(int carParkId)
    {
      this.check.CarParkId(carParkId);

      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestDeviceList5(ControlType.CarPark, carParkId, 0));
      dialog.Execute(10000);

      DeviceList5 cList = dialog.Response as DeviceList5;
      if (cList != null)
      {
        return cList.Devices();
      }
      else
      {
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }

    /// <summary>
    /// Get the device with specified deviceId
    /// </summary>
    /// <param name="deviceId">CarParkId of the requested device</param>
    /// <returns>One element array of ICarPark returned by the Parking System. Has exxectly one element</returns>
    public IDevice5 Device(int deviceId)
    {
      this.check.DeviceId(deviceId);

      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestDeviceList5(ControlType.Device, 0, deviceId));
      dialog.Execute(10000);

      DeviceList5 cList = dialog.Response as DeviceList5;
      if (cList != null)
      {
        // Only element 0 is returned; an empty list throws IndexOutOfRangeException.
        return cList.Devices()[0];
      }
      else
      {
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }

    /// <summary>
    /// Get the Article Definition list
    /// </summary>
    /// <param name="articleId">if &gt; 0 only requested articles are returned. Each article request one by one </param>
    /// <returns>List of ArticleDefinitions returned by the Parking System </returns>
    public IArticleDefinition ArticleDefinition(int articleId)
    {
      this.check.ArticleId(articleId);

      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestArticleDefinitionList5(ControlType.CarPark, articleId));
      dialog.Execute(10000);

      ArticleDefinitionList5 cList = dialog.Response as ArticleDefinitionList5;
      if (cList != null)
      {
        // Only element 0 is returned; an empty list throws IndexOutOfRangeException.
        return cList.ArticleDefinitions()[0];
      }
      else
      {
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }

    /// <summary>
    /// List the ArticleDefinitions.
    /// </summary>
    /// <returns>ArticleDefinitions</returns>
    public IArticleDefinition[] ArticleDefinitions()
    {
      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestArticleDefinitionList5(ControlType.DefaultValue, 0));
      dialog.Execute(10000);

      ArticleDefinitionList5 cList = dialog.Response as ArticleDefinitionList5;
      if (cList != null)
      {
        // Clone gives a shallow copy of the array: callers may change the array, but not the
        // shared definitions inside it.
        return (IArticleDefinition[])cList.ArticleDefinitions().Clone();
      }
      else
      {
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }

    /// <summary>
    /// Get the device component list 
    /// </summary>
    /// <param name="deviceId">deviceId of the device</param>
    /// <returns>Returns Devicecomponent list in case of success</returns>
    public IDeviceComponentList[] DeviceComponentList(int deviceId)
    {
      this.check.DeviceId(deviceId);

      // Create Dialog object and execute it...
      Dialog dialog = new Dialog(this, new RequestDeviceComponentList5(deviceId));
      dialog.Execute(10000);

      // A direct cast: a response of another type throws InvalidCastException.
      return ((DeviceComponentList5)dialog.Response).DeviceComponentList();
    }

    /// <summary>
    /// Set the capacity of a counting category.
    /// </summary>
    /// <param name="carParkId">Car park ID</param>
    /// <param name="countingCategoryId">Counting category ID</param>
    /// <param name="level">New capacity</param>
    public void SetCountCatCapacity(int carParkId, int countingCategoryId, int level)
    {
      // All three arguments are checked before the request is built, in order car park, category,
      // level; the first failure is the one reported.
      this.check.CarParkId(carParkId);
      this.check.CntCatId(countingCategoryId);
      this.check.CntCatLevel(level);

      // Nothing is returned; a failure can surface only as an exception from the checks or from
      // Execute.
      Dialog dialog = new Dialog(this, new SetCountCatCapacity5(carParkId, countingCategoryId, level));
      dialog.Execute(10000);
    }

    /// <summary>
    /// Set the occupancy limit of a counting category.
    /// </summary>
    /// <param name="carParkId">Car park ID</param>
    /// <param name="countingCategoryId">Counting category ID</param>
    /// <param name="level">New limit</param>
    public void SetCountCatOccupancyLimit(int carParkId, int countingCategoryId, int level)
    {
      // The same three checks as for capacity run before the occupancy limit is sent.
      this.check.CarParkId(carParkId);
      this.check.CntCatId(countingCategoryId);
      this.check.CntCatLevel(level);

      Dialog dialog = new Dialog(this, new SetCountCatOccupancyLimit5(carParkId, countingCategoryId, level));
      dialog.Execute(10000);
    }

    /// <summary>
    /// Set the free limit of a counting category.
    /// </summary>
    /// <param name="carParkId">Car park ID</param>
    /// <param name="countingCategoryId">Counting category ID</param>
    /// <param name="level">New limit</param>
    public void SetCountCatFreeLimit(int carParkId, int countingCategoryId, int level)
    {
      // The same three checks run before the free limit is sent; level shares the CntCatLevel
      // range with capacity and occupancy limit.
      this.check.CarParkId(carParkId);
      this.check.CntCatId(countingCategoryId);
      this.check.CntCatLevel(level);

      Dialog dialog = new Dialog(this, new SetCountCatFreeLimit5(carParkId, countingCategoryId, level));
      dialog.Execute(10000);
    }

    #endregion
  }
}
