/*
 * Carries a system live-stream proxy connection-count action to event handlers as
 * System.EventArgs. The constructor copies the measuring time, the storage id, the stream count
 * and the warning level into this object's own fields. After that the properties only read and
 * write those fields.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.SystemActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action System.LiveStreamProxyConnectionCount
  /// </summary>
  //************************************************************************
  public class GCore_Action_LiveStreamProxyConnectionCountEventArgs : System.EventArgs
  {
    /// <summary>
    /// All four fields are value types, so they are copied by value and are never null; a handler
    /// can change them without affecting the action.
    /// </summary>
    private DateTimeOffset time;
    private Guid nvrGuid;
    private int liveStreamCount;
    private int warningLevel;
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Copy-Consturctor: Create EventArgs Object from original Action
    /// </summary>
    /// <param name="initAction">Original Action Object</param>
    //----------------------------------------------------------------------
    public GCore_Action_LiveStreamProxyConnectionCountEventArgs(GCore_Action_LiveStreamProxyConnectionCount initAction)
    {
      this.aTime = initAction.aTime;
      // The action's aNVRGUID is stored in the field nvrGuid, and the property keeps the
      // upper-case spelling.
      this.aNVRGUID = initAction.aNVRGUID;
      this.aLiveStreamCount = initAction.aLiveStreamCount;
      this.aWarningLevel = initAction.aWarningLevel;
    }
    
    private GCore_Action_LiveStreamProxyConnectionCountEventArgs()
    {}
    
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Measuring Time
    /// </summary>
    //----------------------------------------------------------------------
    public DateTimeOffset aTime
    {
      get { return this.time; }
      set { this.time = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Unique storage ID
    /// </summary>
    //----------------------------------------------------------------------
    public Guid aNVRGUID
    {
      get { return this.nvrGuid; }
      set { this.nvrGuid = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Number of Live Stream
    /// </summary>
    //----------------------------------------------------------------------
    public int aLiveStreamCount
    {
      // The count is stored as given; nothing here derives aWarningLevel from it, so the count and
      // level reach handlers exactly as the action paired them.
      get { return this.liveStreamCount; }
      set { this.liveStreamCount = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Warning level (0 = no warning, 1 = warning level 1, 2 = warning level 2)
    /// </summary>
    //----------------------------------------------------------------------
    public int aWarningLevel
    {
      // No range check is made: the setter accepts any int, so a value such as 3 or -1 is stored
      // and returned even though the summary lists only 0, 1 and 2.
      get { return this.warningLevel; }
      set { this.warningLevel = value; }
    }
    
  }

}
