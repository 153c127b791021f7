/*
 * Registry node names read when looking up a media channel's privacy settings, plus a media
 * channel list path.
 */
using System;

namespace Gsc
{
    public class SetupConstants
    {
        public SetupConstants()
        {
        }

        #region constants

        public const String KIASSettingList = "IASSettings";

        public const string KMediaChannelList = @"/System/MediaChannels";
        public const string KClientPrivacySettings = @"ClientPrivacySettings";
        public const string KADPZSettings = @"ADPZ";

        #endregion
    }
}
