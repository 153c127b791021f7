/*
 * Turns a logistics barcode-id action into System.EventArgs for event handlers. Besides the id,
 * its hash, a second id and a type string, it carries the same scanner, area, channel, time and
 * order fields as the barcode-data arguments. The constructor copies twelve action properties
 * through the setters, and from then on the properties only store and return values. No check
 * between aID, aID2 and the hash is made here.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.LogisticActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Log.BarcodeID
  /// </summary>
  //************************************************************************
  public class GCore_Action_LogBarcodeIDEventArgs : System.EventArgs
  {
    /// <summary>
    /// The id and aID2 are kept as two independent strings; either can be null without affecting
    /// the other.
    /// </summary>
    private string id;
    private long? hash;
    private string id2;
    /// <summary>
    /// The type is held as a plain string, so any text the action supplies is accepted.
    /// </summary>
    private string type;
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
    public GCore_Action_LogBarcodeIDEventArgs(GCore_Action_LogBarcodeID initAction)
    {
      this.aID = initAction.aID;
      // The hash is copied as sent and not recomputed from aID, so a mismatched pair passes
      // through unchanged.
      this.aHash = initAction.aHash;
      this.aID2 = initAction.aID2;
      this.aType = initAction.aType;
      this.aScanner = initAction.aScanner;
      this.aAreaID = initAction.aAreaID;
      this.aAreaName = initAction.aAreaName;
      this.aChannel = initAction.aChannel;
      this.aTimeStamp = initAction.aTimeStamp;
      this.aOrder = initAction.aOrder;
      this.aShipment = initAction.aShipment;
      this.aItem = initAction.aItem;
    }
    
    /// <summary>
    /// Private, so outside code builds these arguments only from a barcode-id action.
    /// </summary>
    private GCore_Action_LogBarcodeIDEventArgs()
    {}
    
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Barcode ID
    /// </summary>
    //----------------------------------------------------------------------
    public string aID
    {
      get { return this.id; }
      set { this.id = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Barcode ID hash
    /// </summary>
    //----------------------------------------------------------------------
    public long? aHash
    {
      get { return this.hash; }
      set { this.hash = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Barcode ID2
    /// </summary>
    //----------------------------------------------------------------------
    public string aID2
    {
      get { return this.id2; }
      set { this.id2 = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Barcode type
    /// </summary>
    //----------------------------------------------------------------------
    public string aType
    {
      // Returns the barcode type text exactly as stored; it is not checked against any list of
      // allowed types.
      get { return this.type; }
      set { this.type = value; }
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
      // Returned as stored; this class does no lookup on the channel.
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
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Shipment
    /// </summary>
    //----------------------------------------------------------------------
    public string aShipment
    {
      get { return this.shipment; }
      set { this.shipment = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Item
    /// </summary>
    //----------------------------------------------------------------------
    public string aItem
    {
      get { return this.item; }
      set { this.item = value; }
    }
    
  }

}
