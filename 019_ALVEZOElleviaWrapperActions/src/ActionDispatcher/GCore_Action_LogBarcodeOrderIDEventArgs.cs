/*
 * Carries a logistics barcode order-id action to event handlers as System.EventArgs. Unlike the
 * other barcode arguments, its quantities, time stamp and area id are plain value types, not
 * nullable ones, so each always holds a number or a date. The constructor copies nine action
 * properties through the setters. The properties only store and return those values, and the
 * ordered and actual quantities are never compared.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.LogisticActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Log.BarcodeOrderID
  /// </summary>
  //************************************************************************
  public class GCore_Action_LogBarcodeOrderIDEventArgs : System.EventArgs
  {
    private string scanner;
    private string area;
    private string order;
    private string item;
    /// <summary>
    /// Ordered and actual quantity are kept side by side: for an order of 10 with 8 scanned, the
    /// two fields hold 10 and 8, and no shortfall of 2 is computed here.
    /// </summary>
    private int itemOrderQty;
    private int actualItemQty;
    private DateTimeOffset timeStamp;
    /// <summary>
    /// areaID is a long and the area name (aArea) a string; they are copied independently and never
    /// cross-checked.
    /// </summary>
    private long areaID;
    private ElleviaMediaChannelID channel;
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Copy-Consturctor: Create EventArgs Object from original Action
    /// </summary>
    /// <param name="initAction">Original Action Object</param>
    //----------------------------------------------------------------------
    public GCore_Action_LogBarcodeOrderIDEventArgs(GCore_Action_LogBarcodeOrderID initAction)
    {
      this.aScanner = initAction.aScanner;
      this.aArea = initAction.aArea;
      this.aOrder = initAction.aOrder;
      this.aItem = initAction.aItem;
      // Quantities are ints copied by value; negative numbers, or an actual count above the
      // ordered one, are not rejected.
      this.aItemOrderQty = initAction.aItemOrderQty;
      this.aActualItemQty = initAction.aActualItemQty;
      this.aTimeStamp = initAction.aTimeStamp;
      this.aAreaID = initAction.aAreaID;
      this.aChannel = initAction.aChannel;
    }
    
    /// <summary>
    /// Private, so the only public way to build these arguments is from an action.
    /// </summary>
    private GCore_Action_LogBarcodeOrderIDEventArgs()
    {}
    
    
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
    /// Area name
    /// </summary>
    //----------------------------------------------------------------------
    public string aArea
    {
      get { return this.area; }
      set { this.area = value; }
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
    /// Item
    /// </summary>
    //----------------------------------------------------------------------
    public string aItem
    {
      get { return this.item; }
      set { this.item = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Ordered Quantity
    /// </summary>
    //----------------------------------------------------------------------
    public int aItemOrderQty
    {
      // Plain int pass-through with no lower or upper bound.
      get { return this.itemOrderQty; }
      set { this.itemOrderQty = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Actual Quantity
    /// </summary>
    //----------------------------------------------------------------------
    public int aActualItemQty
    {
      get { return this.actualItemQty; }
      set { this.actualItemQty = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Time Stamp
    /// </summary>
    //----------------------------------------------------------------------
    public DateTimeOffset aTimeStamp
    {
      // A non-nullable DateTimeOffset, so a time is always present once the constructor has run.
      get { return this.timeStamp; }
      set { this.timeStamp = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Area ID
    /// </summary>
    //----------------------------------------------------------------------
    public long aAreaID
    {
      get { return this.areaID; }
      set { this.areaID = value; }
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
    
  }

}
