using System;
using ALVEZO.Ellevia.Wrapper.Actions.LenelActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Lenel.ReaderInput1Response
  /// </summary>
  //************************************************************************
  public class GCore_Action_LenelReaderInput1ResponseEventArgs : System.EventArgs
  {
    /// <summary>
    /// The fields hold a snapshot taken in the constructor; later changes to the source action do
    /// not reach them, and no field is recomputed.
    /// </summary>
    private string method;
    private string name;
    private string hostname;
    private int readerID;
    private int panelID;
    /// <summary>
    /// Kept as long, so a status copied from the action is stored without narrowing; handlers get
    /// it opaque and should not read meaning into its sign or bits here.
    /// </summary>
    private long status;
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Copy-Consturctor: Create EventArgs Object from original Action
    /// </summary>
    /// <param name="initAction">Original Action Object</param>
    //----------------------------------------------------------------------
    public GCore_Action_LenelReaderInput1ResponseEventArgs(GCore_Action_LenelReaderInput1Response initAction)
    {
      // A null initAction throws NullReferenceException here, before any field is set, so no
      // half-filled args object can escape.
      this.aMethod = initAction.aMethod;
      this.aName = initAction.aName;
      this.aHostname = initAction.aHostname;
      this.aReaderID = initAction.aReaderID;
      this.aPanelID = initAction.aPanelID;
      this.aStatus = initAction.aStatus;
    }
    
    /// <summary>
    /// Private so that every instance comes from an action; there is no way to build an empty args
    /// object from outside.
    /// </summary>
    private GCore_Action_LenelReaderInput1ResponseEventArgs()
    {}
    
    
    //----------------------------------------------------------------------
    /// <summary>
    /// VideoDX - Lenel Plugin method
    /// </summary>
    //----------------------------------------------------------------------
    public string aMethod
    {
      get { return this.method; }
      // Setters are public, so a handler can overwrite a value; any later handler given the same
      // instance sees the changed value.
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
      // Stored exactly as received; zero is not checked here and no success or failure is derived
      // from it.
      set { this.status = value; }
    }
    
  }

}
