using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Lenel.ReaderResponse
  /// </summary>
  //************************************************************************
  public class GCore_Action_LenelReaderResponseEventArgs : System.EventArgs
  {
    /// <summary>
    /// Adds controlType and type to the usual reader response fields, so one args class covers
    /// every reader output control.
    /// </summary>
    private string method;
    private string name;
    private string hostname;
    private int readerID;
    private int panelID;
    /// <summary>
    /// Plain ints rather than enums, so a value outside the documented codes is stored without
    /// error.
    /// </summary>
    private int controlType;
    private int type;
    private long status;
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Copy-Consturctor: Create EventArgs Object from original Action
    /// </summary>
    /// <param name="initAction">Original Action Object</param>
    //----------------------------------------------------------------------
    public GCore_Action_LenelReaderResponseEventArgs(GCore_Action_LenelReaderResponse initAction)
    {
      // A null initAction throws NullReferenceException here.
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aReaderID = initAction.aReaderID;
      this.aPanelID = initAction.aPanelID;
      // Copied as a raw int. For example, 2 means ON-Pulse per the property comment, and an
      // undocumented 7 would pass through unchecked.
      this.aControlType = initAction.aControlType;
      // Raw int as well. For example, 4 selects BUZZER per the property comment, and nothing here
      // rejects out-of-range codes.
      this.aType = initAction.aType;
      this.aStatus = initAction.aStatus;
    }
    
    /// <summary>
    /// Private so args exist only when copied from an action.
    /// </summary>
    private GCore_Action_LenelReaderResponseEventArgs()
    {}
    
    
    //----------------------------------------------------------------------
    /// <summary>
    /// VideoDX - Lenel Plugin method
    /// </summary>
    //----------------------------------------------------------------------
    public string aMethod
    {
      get { return this.method; }
      // Public setters allow handlers to change values seen by later handlers on the same
      // instance.
      set { this.method = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Logical device name
    /// </summary>
    //----------------------------------------------------------------------
    public string aName
    {
      get { return this.name; }
      set { this.name = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Hostname of the OnGuard access control 
    /// </summary>
    //----------------------------------------------------------------------
    public string aHostname
    {
      get { return this.hostname; }
      set { this.hostname = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// OnGuard reader id
    /// </summary>
    //----------------------------------------------------------------------
    public int aReaderID
    {
      get { return this.readerID; }
      set { this.readerID = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// The OnGuard panel this reader is connected to
    /// </summary>
    //----------------------------------------------------------------------
    public int aPanelID
    {
      get { return this.panelID; }
      set { this.panelID = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Reader control types to determine what output should be asserted (0=Off Line, 1=On-Off, 2= ON-Pluse, 3=OFF-Pulse)
    /// </summary>
    //----------------------------------------------------------------------
    public int aControlType
    {
      get { return this.controlType; }
      set { this.controlType = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Reader output sub-type (0=RELAY1,1=RELAY2, 2=RED-LED, 3=GREEN_LED, 4=BUZZER, 5=DURESS)
    /// </summary>
    //----------------------------------------------------------------------
    public int aType
    {
      get { return this.type; }
      set { this.type = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Opaque value (HRESULT) returned by OnGuard
    /// </summary>
    //----------------------------------------------------------------------
    public long aStatus
    {
      get { return this.status; }
      // Opaque status stored unchanged.
      set { this.status = value; }
    }
    
  }

}
