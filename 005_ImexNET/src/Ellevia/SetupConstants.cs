using System;


namespace Ellevia
{
  public class SetupConstants
  {
    public const string KIASSettingList = "IASSettings";
    //
    // Configuration list of 'mediachannels'
    // This is a list of the keys, maintaining the shape of
    // 'Media\Cameras\xxx', one for each IP device 
    //
    public const String KMediaChannelList = "/System/MediaChannels";
    //
    // Key for "logic clients": privacy masking settings
    //
    public const String KClientPrivacySettings = "PrivacyMasking";
  }
}
