using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Lenel.ReaderOutput1Response
  /// </summary>
  //************************************************************************
  public class GCore_Action_LenelReaderOutput1ResponseEventArgs : System.EventArgs
  {
    /// <summary>
    /// Response args for ReaderOutput1; the long status is the only field beyond the request's
    /// identity fields.
    /// </summary>
    private string method;
    private string name;
    private string hostname;
    private int readerID;
    private int panelID;
    private long status;
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Copy-Consturctor: Create EventArgs Object from original Action
    /// </summary>
    /// <param name="initAction">Original Action Object</param>
    //----------------------------------------------------------------------
    public GCore_Action_LenelReaderOutput1ResponseEventArgs(GCore_Action_LenelReaderOutput1Response initAction)
    {
      // A null initAction throws NullReferenceException on this first access.
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aReaderID = initAction.aReaderID;
      this.aPanelID = initAction.aPanelID;
      this.aStatus = initAction.aStatus;
    }
    
    /// <summary>
    /// Private so args cannot be made without a source action.
    /// </summary>
    private GCore_Action_LenelReaderOutput1ResponseEventArgs()
    {}
    
    
    //----------------------------------------------------------------------
    /// <summary>
    /// VideoDX - Lenel Plugin method
    /// </summary>
    //----------------------------------------------------------------------
    public string aMethod
    {
      get { return this.method; }
      // Public setters mean handlers can alter values seen by later handlers on the same instance.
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
    /// The host OnGuard access control 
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
      // No checks are made; the value is passed on as received.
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
    /// Opaque value (HRESULT) returned by OnGuard
    /// </summary>
    //----------------------------------------------------------------------
    public long aStatus
    {
      get { return this.status; }
      // Opaque status stored unchanged; callers must not assume zero or any sign means success
      // here.
      set { this.status = value; }
    }
    
  }

}
