/*
 * Carries the values of a Lenel security-event action to event handlers as a System.EventArgs
 * object. The public constructor reads each of the ten action properties and assigns them through
 * this class's own setters. The object is therefore a snapshot taken at construction time, and
 * later setter calls on it change only this object's fields. Every field can hold null, aSubType
 * and aType included, so a handler must expect null wherever the action left a value unset.
 * Nothing is computed or validated: each getter returns exactly what was stored.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Lenel.SecurityEvent
  /// </summary>
  //************************************************************************
  public class GCore_Action_LenelSecurityEventEventArgs : System.EventArgs
  {
    /// <summary>
    /// Backing fields with no initializers, so until the constructor fills them from the action
    /// they hold null; afterwards they change only through the public setters.
    /// </summary>
    private ElleviaLenelEventID? subType;
    private string panel;
    private string device;
    private int? secondaryDevice;
    private ElleviaLenelEventType? type;
    private string description;
    private int? serialNumber;
    private DateTimeOffset? timeStamp;
    private string commServerHostName;
    private string eventText;
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Copy-Consturctor: Create EventArgs Object from original Action
    /// </summary>
    /// <param name="initAction">Original Action Object</param>
    //----------------------------------------------------------------------
    public GCore_Action_LenelSecurityEventEventArgs(GCore_Action_LenelSecurityEvent initAction)
    {
      // Copies run in field-declaration order, but no step depends on another, since each setter
      // only stores its value.
      this.aSubType = initAction.aSubType;
      this.aPanel = initAction.aPanel;
      this.aDevice = initAction.aDevice;
      // aSecondaryDevice is an int? while aDevice is a string, so the two device values are not
      // interchangeable; each is copied as its own type with no conversion.
      this.aSecondaryDevice = initAction.aSecondaryDevice;
      this.aType = initAction.aType;
      this.aDescription = initAction.aDescription;
      // The serial number can arrive as null as well as the -1 marker named in its summary, and
      // both pass through unchanged, so a check for a missing number has to test for both.
      this.aSerialNumber = initAction.aSerialNumber;
      this.aTimeStamp = initAction.aTimeStamp;
      this.aCommServerHostName = initAction.aCommServerHostName;
      this.aEventText = initAction.aEventText;
    }
    
    /// <summary>
    /// Private, so code outside this class cannot create an instance without a source action; the
    /// copying constructor is the only way in from outside.
    /// </summary>
    private GCore_Action_LenelSecurityEventEventArgs()
    {}
    
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Event subtype (type specified by 'type')
    /// </summary>
    //----------------------------------------------------------------------
    public ElleviaLenelEventID? aSubType
    {
      // Plain pass-through with no range or membership check, so any stored value, null included,
      // is returned as is.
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
