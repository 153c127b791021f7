/*
 * Packages the values of a Lenel video-event action as System.EventArgs for event handlers. It has
 * the same fields as the security-event arguments and adds a video channel and a start and end
 * time. The public constructor copies all thirteen action properties through this class's setters,
 * which gives a snapshot: later setter calls change only this object. Every field admits null, and
 * no getter or setter computes, converts or validates anything.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Lenel.VideoEvent
  /// </summary>
  //************************************************************************
  public class GCore_Action_LenelVideoEventEventArgs : System.EventArgs
  {
    /// <summary>
    /// Fields stay null until the constructor fills them from the action; apart from the
    /// constructor, each one is read and written only by its own property.
    /// </summary>
    private ElleviaLenelEventID? subType;
    private string panel;
    private string device;
    private int? secondaryDevice;
    private int? channel;
    private ElleviaLenelEventType? type;
    private string description;
    private int? serialNumber;
    private DateTimeOffset? timeStamp;
    /// <summary>
    /// startTime and endTime are independent nullable values. Nothing checks that both are set
    /// together or that the start is not after the end, so a start of 10:05 with an end of 10:00
    /// would be stored and returned unchanged.
    /// </summary>
    private DateTimeOffset? startTime;
    private DateTimeOffset? endTime;
    private string commServerHostName;
    private string eventText;
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Copy-Consturctor: Create EventArgs Object from original Action
    /// </summary>
    /// <param name="initAction">Original Action Object</param>
    //----------------------------------------------------------------------
    public GCore_Action_LenelVideoEventEventArgs(GCore_Action_LenelVideoEvent initAction)
    {
      // Each assignment goes through the matching setter, which only stores the value, so the
      // order of these lines does not matter.
      this.aSubType = initAction.aSubType;
      this.aPanel = initAction.aPanel;
      this.aDevice = initAction.aDevice;
      this.aSecondaryDevice = initAction.aSecondaryDevice;
      // aChannel exists only on this video variant; a null channel from the action stays null
      // here.
      this.aChannel = initAction.aChannel;
      this.aType = initAction.aType;
      this.aDescription = initAction.aDescription;
      // The serial number passes through untouched, so a null and the -1 marker both reach
      // handlers exactly as the action held them.
      this.aSerialNumber = initAction.aSerialNumber;
      this.aTimeStamp = initAction.aTimeStamp;
      this.aStartTime = initAction.aStartTime;
      this.aEndTime = initAction.aEndTime;
      this.aCommServerHostName = initAction.aCommServerHostName;
      this.aEventText = initAction.aEventText;
    }
    
    /// <summary>
    /// Private parameterless constructor: outside code cannot create these arguments unless an
    /// action backs them.
    /// </summary>
    private GCore_Action_LenelVideoEventEventArgs()
    {}
    
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Event subtype (types specified by 'type')
    /// </summary>
    //----------------------------------------------------------------------
    public ElleviaLenelEventID? aSubType
    {
      get { return this.subType; }
      set { this.subType = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Access control panel
    /// </summary>
    //----------------------------------------------------------------------
    public string aPanel
    {
      get { return this.panel; }
      set { this.panel = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Access control device (may be NULL)
    /// </summary>
    //----------------------------------------------------------------------
    public string aDevice
    {
      get { return this.device; }
      set { this.device = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Secondary access control device (may be NULL)
    /// </summary>
    //----------------------------------------------------------------------
    public int? aSecondaryDevice
    {
      get { return this.secondaryDevice; }
      set { this.secondaryDevice = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Video channel
    /// </summary>
    //----------------------------------------------------------------------
    public int? aChannel
    {
      // Returns the stored channel number, or null when the action carried none; no lookup or
      // mapping happens here.
      get { return this.channel; }
      set { this.channel = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Access control event type
    /// </summary>
    //----------------------------------------------------------------------
    public ElleviaLenelEventType? aType
    {
      get { return this.type; }
      set { this.type = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Event type description
    /// </summary>
    //----------------------------------------------------------------------
    public string aDescription
    {
      get { return this.description; }
      set { this.description = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Event serial number (-1 unavailable)
    /// </summary>
    //----------------------------------------------------------------------
    public int? aSerialNumber
    {
      get { return this.serialNumber; }
      set { this.serialNumber = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// OnGuard event time
    /// </summary>
    //----------------------------------------------------------------------
    public DateTimeOffset? aTimeStamp
    {
      get { return this.timeStamp; }
      set { this.timeStamp = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Available event start time
    /// </summary>
    //----------------------------------------------------------------------
    public DateTimeOffset? aStartTime
    {
      // Start and end are kept apart from aTimeStamp; the three times are neither compared nor
      // derived from one another.
      get { return this.startTime; }
      set { this.startTime = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Available end start time
    /// </summary>
    //----------------------------------------------------------------------
    public DateTimeOffset? aEndTime
    {
      get { return this.endTime; }
      set { this.endTime = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Comm server hostname
    /// </summary>
    //----------------------------------------------------------------------
    public string aCommServerHostName
    {
      get { return this.commServerHostName; }
      set { this.commServerHostName = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Event text
    /// </summary>
    //----------------------------------------------------------------------
    public string aEventText
    {
      get { return this.eventText; }
      set { this.eventText = value; }
    }
    
  }

}
