using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Lenel.ReaderInput2
  /// </summary>
  //************************************************************************
  public class GCore_Action_LenelReaderInput2EventArgs : System.EventArgs
  {
    /// <summary>
    /// Same reader and panel identity as the response args, but without a status, because this is
    /// the request side of ReaderInput2.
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
    public GCore_Action_LenelReaderInput2EventArgs(GCore_Action_LenelReaderInput2 initAction)
    {
      // A null initAction throws NullReferenceException on this first read.
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aReaderID = initAction.aReaderID;
      this.aPanelID = initAction.aPanelID;
    }
    
    /// <summary>
    /// Private so args only ever come from an action.
    /// </summary>
    private GCore_Action_LenelReaderInput2EventArgs()
    {}
    
    
    //----------------------------------------------------------------------
    /// <summary>
    /// VideoDX - Lenel Plugin method
    /// </summary>
    //----------------------------------------------------------------------
    public string aMethod
    {
      get { return this.method; }
      // Setters are public; a change made by one handler is seen by later handlers sharing this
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
      // IDs are copied as given; no range check, so zero or negative values pass through
      // unchanged.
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
