namespace TorvoZo.Parking.Hci
{
  using System;
  using System.Globalization;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Facility and message group management of the HCI interface.
  /// </summary>
  [ComVisible(false), Guid("D730CE2A-D514-4054-9795-564070404828"), ClassInterface(ClassInterfaceType.None)]
  public sealed class FacilityManagement4 : MessageGroup, IFacilityManagement4
  {
    #region Member classes

    /// <summary>
    /// Parameters which range is checked.
    /// </summary>
    private readonly ParameterRanges4 check = ParameterRanges4.Ranges;

    #endregion

    #region Constructors

    /// <summary>
    /// Group version 4 goes to the base class; every request and response type used here carries
    /// the suffix 4.
    /// </summary>
    internal FacilityManagement4(Facility facility) 
      : base(facility, MessageGroupType.FacilityManagement, 4)
    {
    }

    #endregion

    #region IFacilityManagement4 Members

    /// <summary>
    /// Get the system version of the Parking System
    /// </summary>
    /// <returns>System Version information</returns>
    public ISystemVersion SystemVersion()
    {
      Dialog dialog = new Dialog(this, new RequestSystemVersion4());
      dialog.Execute(10000);
      // A direct cast: a response of another type throws InvalidCastException and a null response
      // throws NullReferenceException, not HciInternalException.
      return ((SystemVersionData4)dialog.Response).SystemVersion;
    }

    /// <summary>
    /// Get the Counting Category Definition list of all devices of the Parking System, including all fields.
    /// </summary>
    /// <returns>Array of IcountingCategoryDefinition returned by the Parking System.</returns>
    public ICountingCategoryDefinition[] CountingCategoryDefinitions()
    {
      // DefaultValue with zero ids requests every counting category of the system.
      Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList4(ControlType.DefaultValue, 0, 0));
      dialog.Execute(10000);
      // A wrong response type gives null here and so leads to the HciInternalException below.
      CountingCategoryList4 cList = dialog.Response as CountingCategoryList4;
      if (cList != null)
      {
        return cList.CountingCategorieDefinitions();
      }
      else
      {
        // InvariantCulture keeps the message the same on every thread culture.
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
      // The check runs before the request is built, so an invalid id never produces a request.
      this.check.CarParkId(carParkId);

      Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList4(ControlType.CarPark, carParkId, 0));
      dialog.Execute(10000);
      CountingCategoryList4 cList = dialog.Response as CountingCategoryList4;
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
      // Car park id is checked before the category id, so its error takes precedence.
      this.check.CarParkId(carParkId);

      this.check.CntCatId(countingCategoryId);

      Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList4(ControlType.Device, carParkId, countingCategoryId));
      dialog.Execute(10000);
      CountingCategoryList4 cList = dialog.Response as CountingCategoryList4;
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
      // DefaultValue with zero ids requests every counting area.
      Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList4(ControlType.DefaultValue, 0, 0));
      dialog.Execute(10000);
      CountingAreaList4 cList = dialog.Response as CountingAreaList4;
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

      Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList4(ControlType.CarPark, carParkId, 0));
      dialog.Execute(10000);
      CountingAreaList4 cList = dialog.Response as CountingAreaList4;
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
    /// Get the Counting Area Definition of a specified Counting Area of a specified car park, including all fields.
    /// </summary>
    /// <param name="carParkId">CarParkId of the requested Counting Category.</param>
    /// <param name="countingAreaId">CountingCategoryId requested</param>
    /// <returns>Array of ICountingAreaDefinition returned by the Parking System. Has exxectly one element</returns>
    public ICountingAreaDefinition CountingAreaDefinition(int carParkId, int countingAreaId)
    {
      // Both ids are checked before anything is sent, car park first.
      this.check.CarParkId(carParkId);

      this.check.CntAreaId(countingAreaId);

      Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList4(ControlType.Device, carParkId, countingAreaId));
      dialog.Execute(10000);
      CountingAreaList4 cList = dialog.Response as CountingAreaList4;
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
    public ICarPark4[] CarParks()
    {
      Dialog dialog = new Dialog(this, new RequestCarParkList4(ControlType.DefaultValue, 0));
      dialog.Execute(10000);
      CarParkList4 cList = dialog.Response as CarParkList4;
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
    public ICarPark4 CarPark(int carParkId)
    {
      this.check.CarParkId(carParkId);

      Dialog dialog = new Dialog(this, new RequestCarParkList4(ControlType.CarPark, carParkId));
      dialog.Execute(10000);
      CarParkList4 cList = dialog.Response as CarParkList4;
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
    public IDevice4[] Devices()
    {
      Dialog dialog = new Dialog(this, new RequestDeviceList4(ControlType.DefaultValue, 0, 0));
      dialog.Execute(10000);
      DeviceList4 cList = dialog.Response as DeviceList4;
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
    public IDevice4[] Devices(int carParkId)
    {
      this.check.CarParkId(carParkId);

      Dialog dialog = new Dialog(this, new RequestDeviceList4(ControlType.CarPark, carParkId, 0));
      dialog.Execute(10000);
      DeviceList4 cList = dialog.Response as DeviceList4;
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
    public IDevice4 Device(int deviceId)
    {
      this.check.DeviceId(deviceId);

      // The car park slot is 0 and the device id goes last when one device is requested.
      Dialog dialog = new Dialog(this, new RequestDeviceList4(ControlType.Device, 0, deviceId));
      dialog.Execute(10000);
      DeviceList4 cList = dialog.Response as DeviceList4;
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

      // A single article is requested with the CarPark control type and the article id.
      Dialog dialog = new Dialog(this, new RequestArticleDefinitionList4(ControlType.CarPark, articleId));
      dialog.Execute(10000);
      ArticleDefinitionList4 cList = dialog.Response as ArticleDefinitionList4;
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
      Dialog dialog = new Dialog(this, new RequestArticleDefinitionList4(ControlType.DefaultValue, 0));
      dialog.Execute(10000);
      ArticleDefinitionList4 cList = dialog.Response as ArticleDefinitionList4;
      if (cList != null)
      {
        // Clone gives a shallow copy of the array; the definition objects themselves are shared.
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
      // The device id is validated before the request is created.
      this.check.DeviceId(deviceId);

      Dialog dialog = new Dialog(this, new RequestDeviceComponentList4(deviceId));
      dialog.Execute(10000);
      // A direct cast, unlike the list methods: a response of another type throws
      // InvalidCastException rather than HciInternalException.
      return ((DeviceComponentList4)dialog.Response).DeviceComponentList();
    }

    #endregion
  }
}
