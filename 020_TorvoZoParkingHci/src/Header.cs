/*
 * Holds the values carried with each HCI message: facility, time stamp, message type, consecutive
 * counter, group type and version, message number and data length. All of them are set once
 * through the full constructor and exposed read-only, except the data length, which can be changed
 * afterwards. The class is marked serializable, so its private fields are what serialization
 * copies.
 */
namespace TorvoZo.Parking.Hci
{
  using System;

  /// <summary>
  /// An <b>Header</b> contains all informations which are sent along
  /// with an HCI message.
  /// </summary>
  [Serializable]
  internal class Header : HeaderBase
  {
    #region Member Variables

    private int facilityId;
    private DateTime timeStamp;
    private MessageType messageType;
    private int consecutive;
    private int groupType;
    private int messageNumber;
    private int groupVersion;
    private int dataLength;

    #endregion
  
    #region Constructors

    /// <summary>
    /// Leaves every field at its default: zero for the integers, the default DateTime and the
    /// enum's zero value.
    /// </summary>
    internal Header()
    {
    }

    public Header(int facilityId,
      DateTime timeStamp,
      MessageType messageType, 
      int consecutive, 
      int groupType, 
      int messageNumber, 
      int groupVersion, 
      int dataLength)
    {
      this.facilityId = facilityId;
      this.timeStamp = timeStamp;
      this.messageType = messageType;
      this.consecutive = consecutive;
      this.groupType = groupType;
      this.messageNumber = messageNumber;
      this.groupVersion = groupVersion;
      this.dataLength = dataLength;
    }

    #endregion
	
    #region Properties

    public int FacilityId 
    {
      get
      { 
        return facilityId;
      }
    }

    public DateTime TimeStamp 
    {
      get
      {
        return timeStamp;
      }
    }

    public MessageType MessageType 
    {
      get
      {
        return messageType;
      }
    }

    public int Consecutive 
    {
      get
      {
        return consecutive;
      }
    }

    public int GroupType 
    {
      get
      {
        return groupType;
      }
    }

    public int MessageNumber 
    {
      get
      {
        return messageNumber;
      }
    }

    public int GroupVersion 
    {
      get
      {
        return groupVersion;
      }
    }

    public int DataLength 
    {
      get
      {
        return dataLength;
      }
      // The only setter in the class, so the data length can differ from the value passed to the
      // constructor.
      set
      {
        dataLength = value;
      }
    }
    #endregion
  }
}
