/*
 * Copies a logistics barcode-data action into a System.EventArgs object so its values can be
 * handed to event handlers. The constructor reads the ten action properties in field order and
 * assigns them through the setters. From then on the properties simply store and return values:
 * the barcode is not parsed and the hash is not checked against it. The strings, the nullable
 * numbers and the time stamp may all be null when the action had no value.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.LogisticActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Log.BarcodeData
  /// </summary>
  //************************************************************************
  public class GCore_Action_LogBarcodeDataEventArgs : System.EventArgs
  {
    /// <summary>
    /// channel is the only field whose type has no question mark; every other field is a string or
    /// a nullable type and so can be null.
    /// </summary>
    private string barcode;
    /// <summary>
    /// The hash sits next to the barcode text but is not computed from it here; both are copied
    /// separately, so an action with a barcode and a null hash yields exactly that pair.
    /// </summary>
    private long? hash;
    private string scanner;
    private long? areaID;
    private string areaName;
    private ElleviaMediaChannelID channel;
    private DateTimeOffset? timeStamp;
    private string order;
    private string shipment;
    private string item;
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Copy-Consturctor: Create EventArgs Object from original Action
    /// </summary>
    /// <param name="initAction">Original Action Object</param>
    //----------------------------------------------------------------------
    public GCore_Action_LogBarcodeDataEventArgs(GCore_Action_LogBarcodeData initAction)
    {
      this.aBarcode = initAction.aBarcode;
      this.aHash = initAction.aHash;
      this.aScanner = initAction.aScanner;
      // The area is carried twice, as a long? id and as a name string; the two are copied
      // independently and never checked against each other.
      this.aAreaID = initAction.aAreaID;
      this.aAreaName = initAction.aAreaName;
      this.aChannel = initAction.aChannel;
      this.aTimeStamp = initAction.aTimeStamp;
      this.aOrder = initAction.aOrder;
      this.aShipment = initAction.aShipment;
      this.aItem = initAction.aItem;
    }
    
    /// <summary>
    /// Private: outside code can build these arguments only from an action.
    /// </summary>
    private GCore_Action_LogBarcodeDataEventArgs()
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
    /// Order
    /// </summary>
    //----------------------------------------------------------------------
    public string aOrder
    {
      get { return this.order; }
      set { this.order = value; }
    }
    
    /// <summary>
    /// Shipment text copied from the action alongside aOrder and aItem; a null in the action stays
    /// null here.
    /// </summary>
    public string aShipment
    {
      get { return this.shipment; }
      set { this.shipment = value; }
    }
    
    /// <summary>
    /// Item text, passed through like aShipment with no parsing.
    /// </summary>
    public string aItem
    {
      get { return this.item; }
      set { this.item = value; }
    }
    
  }

}
