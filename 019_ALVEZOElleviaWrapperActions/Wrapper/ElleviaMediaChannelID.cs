using System;

namespace ALVEZO.Ellevia.Wrapper
{
  /// <summary>
  /// Identifies a media channel (camera, viewer, contact) of the server: its ID, its global
  /// number and its name, as an action parameter of the media-channel kind carries them.
  /// </summary>
  public class ElleviaMediaChannelID
  {
    public ElleviaMediaChannelID()
      : this(0, 0, String.Empty)
    {
    }

    public ElleviaMediaChannelID(Int64 channelID, Int32 globalNo, String channelName)
    {
      ChannelID = channelID;
      GlobalNo = globalNo;
      ChannelName = channelName;
    }

    public Int64 ChannelID { get; set; }
    public Int32 GlobalNo { get; set; }
    public String ChannelName { get; set; }
  }
}
