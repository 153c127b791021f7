using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Lenel.ReaderOutput1
  /// </summary>
  //************************************************************************
  public class GCore_Action_LenelReaderOutput1EventArgs : System.EventArgs
  {
    /// <summary>
    /// Request-side args for ReaderOutput1: reader and panel identity only, with no status.
    /// </summary>
    private string method;
    private string name;
    private string hostname;
    private int readerID;
    private int panelID;
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Copy-Consturctor: Create EventArgs Object from original Action
    /// </summary>
    /// <param name="initAction">Original Action Object</param>
    //----------------------------------------------------------------------
    public GCore_Action_LenelReaderOutput1EventArgs(GCore_Action_LenelReaderOutput1 initAction)
    {
      // A null initAction fails here with NullReferenceException before any field is set.
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aReaderID = initAction.aReaderID;
      this.aPanelID = initAction.aPanelID;
    }
    
    /// <summary>
    /// Private so every instance is tied to an action.
    /// </summary>
    private GCore_Action_LenelReaderOutput1EventArgs()
    {}
    
    
    //----------------------------------------------------------------------
    /// <summary>
    /// VideoDX - Lenel Plugin method
    /// </summary>
    //----------------------------------------------------------------------
    public string aMethod
    {
      get { return this.method; }
      // Setters are public; an edit by one handler is visible to every later handler given this
      // object.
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
      // Copied without range checks, so zero or negative values reach handlers unchanged.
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
    
  }

}
