/*
 * Carries a logistics barcode-data action extended with LPS tag data to event handlers as
 * System.EventArgs. Its fields repeat the plain barcode-data arguments and add three coordinates,
 * a tag id, a tag status, a cell id, an LPS area id and a user parameter. The public constructor
 * copies all eighteen action properties through the setters. After that every property just stores
 * or returns its field, so no position is computed and no status is interpreted.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.LogisticActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Log.BarcodeDataLPS
  /// </summary>
  //************************************************************************
  public class GCore_Action_LogBarcodeDataLPSEventArgs : System.EventArgs
  {
    /// <summary>
    /// Fields start unset and are filled only by the constructor or by later setter calls.
    /// </summary>
    private string barcode;
    private long? hash;
    private string scanner;
    private long? areaID;
    private string areaName;
    private ElleviaMediaChannelID channel;
    private DateTimeOffset? timeStamp;
    /// <summary>
    /// x, y and z are separate double? values: one can be null while the others hold numbers, and
    /// nothing here requires all three to be present together.
    /// </summary>
    private double? x;
    private double? y;
    private double? z;
    private int? lpsTagID;
    private ElleviaPlcLpsStatus? lpsStatus;
    private int? lpsCellID;
    /// <summary>
    /// lpsAreaID (int?) is distinct from areaID (long?) above; the two area ids come from different
    /// action properties and are never reconciled.
    /// </summary>
    private int? lpsAreaID;
    private int? userParam;
    private string order;
    private string shipment;
    private string item;
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Copy-Consturctor: Create EventArgs Object from original Action
    /// </summary>
    /// <param name="initAction">Original Action Object</param>
    //----------------------------------------------------------------------
    public GCore_Action_LogBarcodeDataLPSEventArgs(GCore_Action_LogBarcodeDataLPS initAction)
    {
      this.aBarcode = initAction.aBarcode;
      this.aHash = initAction.aHash;
      this.aScanner = initAction.aScanner;
      this.aAreaID = initAction.aAreaID;
      this.aAreaName = initAction.aAreaName;
      this.aChannel = initAction.aChannel;
      this.aTimeStamp = initAction.aTimeStamp;
      // Coordinates are copied one axis at a time, so a point such as (12.5, 3.0, null) arrives
      // with its null z unchanged.
      this.aX = initAction.aX;
      this.aY = initAction.aY;
      this.aZ = initAction.aZ;
      this.aLpsTagID = initAction.aLpsTagID;
      // Status is copied without interpretation; a null status stays null.
      this.aLpsStatus = initAction.aLpsStatus;
      this.aLpsCellID = initAction.aLpsCellID;
      this.aLpsAreaID = initAction.aLpsAreaID;
      this.aUserParam = initAction.aUserParam;
      this.aOrder = initAction.aOrder;
      this.aShipment = initAction.aShipment;
      this.aItem = initAction.aItem;
    }
    
    /// <summary>
    /// Private, so the copying constructor is the only way for outside code to build these
    /// arguments.
    /// </summary>
    private GCore_Action_LogBarcodeDataLPSEventArgs()
    {}
    
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Barcode data
    /// </summary>
    //----------------------------------------------------------------------
    public string aBarcode
    {
      get { return this.barcode; }
      set { this.barcode = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Barcode hash
    /// </summary>
    //----------------------------------------------------------------------
    public long? aHash
    {
      get { return this.hash; }
      set { this.hash = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Scanner ID
    /// </summary>
    //----------------------------------------------------------------------
    public string aScanner
    {
      get { return this.scanner; }
      set { this.scanner = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Area ID
    /// </summary>
    //----------------------------------------------------------------------
    public long? aAreaID
    {
      get { return this.areaID; }
      set { this.areaID = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Area name
    /// </summary>
    //----------------------------------------------------------------------
    public string aAreaName
    {
      get { return this.areaName; }
      set { this.areaName = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Main media channel
    /// </summary>
    //----------------------------------------------------------------------
    public ElleviaMediaChannelID aChannel
    {
      get { return this.channel; }
      set { this.channel = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Time stamp
    /// </summary>
    //----------------------------------------------------------------------
    public DateTimeOffset? aTimeStamp
    {
      get { return this.timeStamp; }
      set { this.timeStamp = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// X coordinate
    /// </summary>
    //----------------------------------------------------------------------
    public double? aX
    {
      // Returns the stored coordinate, which may be null; no unit conversion or rounding is
      // applied.
      get { return this.x; }
      set { this.x = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Y coordinate
    /// </summary>
    //----------------------------------------------------------------------
    public double? aY
    {
      get { return this.y; }
      set { this.y = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Z coordinate
    /// </summary>
    //----------------------------------------------------------------------
    public double? aZ
    {
      get { return this.z; }
      set { this.z = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// LPS tag ID
    /// </summary>
    //----------------------------------------------------------------------
    public int? aLpsTagID
    {
      get { return this.lpsTagID; }
      set { this.lpsTagID = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// LPS tag status
    /// </summary>
    //----------------------------------------------------------------------
    public ElleviaPlcLpsStatus? aLpsStatus
    {
      // Plain pass-through of the status value, null included.
      get { return this.lpsStatus; }
      set { this.lpsStatus = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// LPS cell ID
    /// </summary>
    //----------------------------------------------------------------------
    public int? aLpsCellID
    {
      get { return this.lpsCellID; }
      set { this.lpsCellID = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// LPA area ID
    /// </summary>
    //----------------------------------------------------------------------
    public int? aLpsAreaID
    {
      get { return this.lpsAreaID; }
      set { this.lpsAreaID = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// LPS user param
    /// </summary>
    //----------------------------------------------------------------------
    public int? aUserParam
    {
      // The user parameter is an int? copied verbatim; this class gives it no meaning.
      get { return this.userParam; }
      set { this.userParam = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Order
    /// </summary>
    //----------------------------------------------------------------------
    public string aOrder
    {
      get { return this.order; }
      set { this.order = value; }
    }
    
    /// <summary>
    /// Shipment string copied from the action next to aOrder and aItem; null stays null.
    /// </summary>
    public string aShipment
    {
      get { return this.shipment; }
      set { this.shipment = value; }
    }
    
    /// <summary>
    /// Item string, passed through as received.
    /// </summary>
    public string aItem
    {
      get { return this.item; }
      set { this.item = value; }
    }
    
  }

}
