/*
 * Copies a logistics number-plate recognition action into System.EventArgs for event handlers. The
 * constructor reads the plate, its hash, the country, the channel, the time stamp, the restriction
 * flag and the category from the action and stores them through the setters. The properties then
 * only return or replace those values. No plate formatting, hash calculation or list lookup
 * happens here.
 */
using System;
using ALVEZO.Ellevia.Wrapper.Actions.LogisticActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
  //************************************************************************
  /// <summary>
  /// Event-Handler for EventArgs object for action Log.NPRRecognition
  /// </summary>
  //************************************************************************
  public class GCore_Action_LogNPRRecognitionEventArgs : System.EventArgs
  {
    /// <summary>
    /// Every field except channel can be null, so a recognition without a country or a restriction
    /// flag is still copied through.
    /// </summary>
    private string plateNo;
    private long? hash;
    private string country;
    private ElleviaMediaChannelID channel;
    private DateTimeOffset? timeStamp;
    /// <summary>
    /// The restriction is nullable, which leaves null as one more possible state besides the values
    /// of its own type.
    /// </summary>
    private ElleviaPlcNPRRestriction? restriction;
    private string category;
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Copy-Consturctor: Create EventArgs Object from original Action
    /// </summary>
    /// <param name="initAction">Original Action Object</param>
    //----------------------------------------------------------------------
    public GCore_Action_LogNPRRecognitionEventArgs(GCore_Action_LogNPRRecognition initAction)
    {
      this.aPlateNo = initAction.aPlateNo;
      // The hash is taken from the action, not derived from aPlateNo here, so the two match only
      // as far as the action made them match.
      this.aHash = initAction.aHash;
      this.aCountry = initAction.aCountry;
      this.aChannel = initAction.aChannel;
      this.aTimeStamp = initAction.aTimeStamp;
      this.aRestriction = initAction.aRestriction;
      this.aCategory = initAction.aCategory;
    }
    
    /// <summary>
    /// Private, so outside code can create these arguments only from a recognition action.
    /// </summary>
    private GCore_Action_LogNPRRecognitionEventArgs()
    {}
    
    
    //----------------------------------------------------------------------
    /// <summary>
    /// License plate number
    /// </summary>
    //----------------------------------------------------------------------
    public string aPlateNo
    {
      get { return this.plateNo; }
      set { this.plateNo = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// License plate number hash
    /// </summary>
    //----------------------------------------------------------------------
    public long? aHash
    {
      get { return this.hash; }
      set { this.hash = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Country identifier license plate
    /// </summary>
    //----------------------------------------------------------------------
    public string aCountry
    {
      get { return this.country; }
      set { this.country = value; }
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
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Time stamp
    /// </summary>
    //----------------------------------------------------------------------
    public DateTimeOffset? aTimeStamp
    {
      get { return this.timeStamp; }
      set { this.timeStamp = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Restriction flag
    /// </summary>
    //----------------------------------------------------------------------
    public ElleviaPlcNPRRestriction? aRestriction
    {
      get { return this.restriction; }
      set { this.restriction = value; }
    }
    
    //----------------------------------------------------------------------
    /// <summary>
    /// Lists where plate is part of
    /// </summary>
    //----------------------------------------------------------------------
    public string aCategory
    {
      // The category is a single string kept as received; if it names several lists, splitting it
      // is left to whoever reads this property.
      get { return this.category; }
      set { this.category = value; }
    }
    
  }

}
