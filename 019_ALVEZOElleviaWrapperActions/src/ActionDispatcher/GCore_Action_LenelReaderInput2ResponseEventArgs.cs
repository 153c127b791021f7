using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Lenel.ReaderInput2Response
  /// </summary>
  //************************************************************************
  public class GCore_Action_LenelReaderInput2ResponseEventArgs : System.EventArgs
  {
    /// <summary>
    /// Snapshot fields for ReaderInput2Response; like the other response args it adds a long status
    /// to the reader and panel identity.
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
    public GCore_Action_LenelReaderInput2ResponseEventArgs(GCore_Action_LenelReaderInput2Response initAction)
    {
      // A null initAction throws NullReferenceException here, so the args are always built from a
      // real action.
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aReaderID = initAction.aReaderID;
      this.aPanelID = initAction.aPanelID;
      this.aStatus = initAction.aStatus;
    }
    
    /// <summary>
    /// Private so instances can only be made through the copy constructor.
    /// </summary>
    private GCore_Action_LenelReaderInput2ResponseEventArgs()
    {}
    
    
    //----------------------------------------------------------------------
    /// <summary>
    /// VideoDX - Lenel Plugin method
    /// </summary>
    //----------------------------------------------------------------------
    public string aMethod
    {
      get { return this.method; }
      // Public setters let handlers change values, and later handlers on the same instance see the
      // change.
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
      // No validation is done; zero or negative reader IDs are passed on as received.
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
      // Opaque status kept in full as a long; no success test is made on it here.
      set { this.status = value; }
    }
    
  }

}
