namespace TorvoZo.Parking.Hci
{
  using System;
  using System.Globalization;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Facility and message group management of the HCI interface.
  /// </summary>
  [ComVisible(false), ClassInterface(ClassInterfaceType.None), Guid("0329D19B-CFE0-4c5b-84FB-9CD4BAADBFAB")]
  public sealed class FacilityManagement3 : MessageGroup, IFacilityManagement3
  {
    #region Member classes

    /// <summary>
    /// Parameters which range is checked.
    /// </summary>
    private readonly ParameterRanges4 check = ParameterRanges4.Ranges;

    #endregion

    #region Constructors

    /// <summary>
    /// Group version 3 is passed to the base class; the request and response types used in this
    /// class all carry the suffix 3 and must stay in step with it.
    /// </summary>
    internal FacilityManagement3(Facility facility)
      : base(facility, MessageGroupType.FacilityManagement, 3)
    {
    }

    #endregion

    #region IFacilityManagement3 Members

    /// <summary>
    /// Get the system version of the Parking System
    /// </summary>
    /// <returns>System Version information</returns>
    public ISystemVersion SystemVersion()
    {
      // Nothing is range-checked here because the request takes no arguments.
      Dialog dialog = new Dialog(this, new RequestSystemVersion3());
      // The same argument, 10000, is passed to Execute by every call in this class.
      dialog.Execute(10000);
      // A direct cast, unlike the other methods: another response type throws InvalidCastException
      // and a null response throws NullReferenceException, not HciInternalException.
      return ((SystemVersionData3)dialog.Response).SystemVersion;
    }

    /// <summary>
    /// Get the Counting Category Definition list of all devices of the Parking System, including all fields.
    /// </summary>
    /// <returns>Array of IcountingCategoryDefinition returned by the Parking System.</returns>
    public ICountingCategoryDefinition[] CountingCategoryDefinitions()
    {
      // DefaultValue with both ids 0 asks for every counting category of the system; the ids are
      // ignored only as far as this control type implies.
      Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList3(ControlType.DefaultValue, 0, 0));
      dialog.Execute(10000);
      // The "as" cast yields null for a response of any other type, so a wrong or missing response
      // ends in the HciInternalException below, not an InvalidCastException.
      CountingCategoryList3 cList = dialog.Response as CountingCategoryList3;
      if (cList != null)
      {
        return cList.CountingCategorieDefinitions();
      }
      else
      {
        // InvariantCulture keeps the message text the same whatever culture the calling thread
        // uses.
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
      // The id is checked before the request is built, so an out-of-range value throws here and
      // nothing is sent.
      this.check.CarParkId(carParkId);

      // CarPark control type limits the list to the given car park; the third argument stays 0.
      Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList3(ControlType.CarPark, carParkId, 0));
      dialog.Execute(10000);
      CountingCategoryList3 cList = dialog.Response as CountingCategoryList3;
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
      // The car park id is checked first, so if both ids are out of range the car park error is
      // the one reported.
      this.check.CarParkId(carParkId);

      this.check.CntCatId(countingCategoryId);

      // Device control type together with both ids asks for a single category.
      Dialog dialog = new Dialog(this, new RequestCountingCategoryDefinitionList3(ControlType.Device, carParkId, countingCategoryId));
      dialog.Execute(10000);
      CountingCategoryList3 cList = dialog.Response as CountingCategoryList3;
      if (cList != null)
      {
        // Only the first element is returned; an empty list throws IndexOutOfRangeException and
        // any further elements are ignored.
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
      // Same pattern as the category list: DefaultValue with zero ids requests all counting areas.
      Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList3(ControlType.DefaultValue, 0, 0));
      dialog.Execute(10000);
      CountingAreaList3 cList = dialog.Response as CountingAreaList3;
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

      Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList3(ControlType.CarPark, carParkId, 0));
      dialog.Execute(10000);
      CountingAreaList3 cList = dialog.Response as CountingAreaList3;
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
      // Both ids are checked before sending, car park id first.
      this.check.CarParkId(carParkId);

      this.check.CntAreaId(countingAreaId);

      Dialog dialog = new Dialog(this, new RequestCountingAreaDefinitionList3(ControlType.Device, carParkId, countingAreaId));
      dialog.Execute(10000);
      CountingAreaList3 cList = dialog.Response as CountingAreaList3;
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
    public ICarPark3[] CarParks()
    {
      // The car park request takes only one id; 0 with DefaultValue requests all car parks.
      Dialog dialog = new Dialog(this, new RequestCarParkList3(ControlType.DefaultValue, 0));
      dialog.Execute(10000);
      CarParkList3 cList = dialog.Response as CarParkList3;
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
    public ICarPark3 CarPark(int carParkId)
    {
      this.check.CarParkId(carParkId);

      Dialog dialog = new Dialog(this, new RequestCarParkList3(ControlType.CarPark, carParkId));
      dialog.Execute(10000);
      CarParkList3 cList = dialog.Response as CarParkList3;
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
    public IDevice3[] Devices()
    {
      Dialog dialog = new Dialog(this, new RequestDeviceList3(ControlType.DefaultValue, 0, 0));
      dialog.Execute(10000);
      DeviceList3 cList = dialog.Response as DeviceList3;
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
    public IDevice3[] Devices(int carParkId)
    {
      this.check.CarParkId(carParkId);

      // Car park id goes in the second argument and the device id slot stays 0.
      Dialog dialog = new Dialog(this, new RequestDeviceList3(ControlType.CarPark, carParkId, 0));
      dialog.Execute(10000);
      DeviceList3 cList = dialog.Response as DeviceList3;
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
    public IDevice3 Device(int deviceId)
    {
      this.check.DeviceId(deviceId);

      // For a single device the car park argument is 0 and the device id goes in the third
      // argument.
      Dialog dialog = new Dialog(this, new RequestDeviceList3(ControlType.Device, 0, deviceId));
      dialog.Execute(10000);
      DeviceList3 cList = dialog.Response as DeviceList3;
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

      // The single-article request uses the CarPark control type with the article id as its only
      // id; the list request below uses DefaultValue with 0.
      Dialog dialog = new Dialog(this, new RequestArticleDefinitionList3(ControlType.CarPark, articleId));
      dialog.Execute(10000);
      ArticleDefinitionList3 cList = dialog.Response as ArticleDefinitionList3;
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
      Dialog dialog = new Dialog(this, new RequestArticleDefinitionList3(ControlType.DefaultValue, 0));
      dialog.Execute(10000);
      ArticleDefinitionList3 cList = dialog.Response as ArticleDefinitionList3;
      if (cList != null)
      {
        // Clone makes a shallow copy of the array: callers can replace or reorder entries without
        // touching the list's own array, but the definition objects are shared.
        return (IArticleDefinition[])cList.ArticleDefinitions().Clone();
      }
      else
      {
        throw new HciInternalException(String.Format(CultureInfo.InvariantCulture, "Unexpected response ({0}) from Parking System received.", dialog.Response));
      }
    }
    #endregion
  }
}
