/*
 * Bundles the options for initializing a backup writer: re-encoding on or off, its quality, a
 * privacy mode and an optional sequence of per-channel settings. The three constructors differ
 * only in how many of these they take. Each one sets ReencodingQuality to 0, and when mode or list
 * is not given they fall back to epmUseSetup and null. All options are public fields that can be
 * changed later, and nothing ties the channel list to the chosen mode.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

//
//   the following types are not marshaled but needed for methods or properties of the wrapper-classes
//   that can't be expressed by marshaling automatism
//

namespace ALVEZO.Ellevia.Wrapper.DBI
{
  public class ElleviaBackupWriterInitializeParams
  {
    #region  "Nested Types"
    /// <summary>
    /// This is a value type, so each entry is copied when read from the sequence, and editing such
    /// a copy does not change the stored entry.
    /// </summary>
    public struct ElleviaExplicitChannelSettings
    {
      public Int64 ChannelID;

      public bool PrivacyMaskingEnabled;

      public string PrivacyMaskingSettings;

      public ElleviaExplicitChannelSettings(Int64 AChannelID, [MarshalAs(UnmanagedType.U1)] bool APrivacyMaskingEnabled, string APrivacyMaskingSettings)
      {
        this.ChannelID = AChannelID;
        this.PrivacyMaskingEnabled = APrivacyMaskingEnabled;
        this.PrivacyMaskingSettings = APrivacyMaskingSettings;
      }

      public ElleviaExplicitChannelSettings(Int64 AChannelID, [MarshalAs(UnmanagedType.U1)] bool APrivacyMaskingEnabled)
      {
        this.ChannelID = AChannelID;
        this.PrivacyMaskingEnabled = APrivacyMaskingEnabled;
        // An entry built this way can have masking enabled yet carry no settings string.
        this.PrivacyMaskingSettings = null;
      }
    }

    public enum ElleviaExplicitPrivacyMode
    {
      epmUseSetup = 0,

      epmAllChannelsEnabled = 1,

      epmAllChannelsDisabled = 2,

      epmChannelSpecific = 3,
    }
    #endregion

    #region  "Construction and destruction"
    public ElleviaBackupWriterInitializeParams([MarshalAs(UnmanagedType.U1)] bool AReencodingEnabled)
    {
      this.ReencodingEnabled = AReencodingEnabled;
      // No constructor accepts a quality, so any value other than 0 has to be assigned to the
      // field after construction.
      this.ReencodingQuality = 0;
      this.ExplicitPrivacyMode = ElleviaExplicitPrivacyMode.epmUseSetup;
      this.ExplicitChannelSettings = null;
    }

    public ElleviaBackupWriterInitializeParams([MarshalAs(UnmanagedType.U1)] bool AReencodingEnabled, ElleviaExplicitPrivacyMode AExplicitPrivacyMode)
    {
      this.ReencodingEnabled = AReencodingEnabled;
      this.ReencodingQuality = 0;
      this.ExplicitPrivacyMode = AExplicitPrivacyMode;
      this.ExplicitChannelSettings = null;
    }

    public ElleviaBackupWriterInitializeParams([MarshalAs(UnmanagedType.U1)] bool AReencodingEnabled, ElleviaExplicitPrivacyMode AExplicitPrivacyMode, IEnumerable<ElleviaExplicitChannelSettings> AExplicitChannelSettings)
    {
      this.ReencodingEnabled = AReencodingEnabled;
      this.ReencodingQuality = 0;
      this.ExplicitPrivacyMode = AExplicitPrivacyMode;
      // The sequence reference is stored as is, not copied. Later changes to the caller's
      // collection show up here, and a lazy query runs again each time it is enumerated.
      this.ExplicitChannelSettings = AExplicitChannelSettings;
    }
    #endregion

    #region  "Public Attributes"
    public bool ReencodingEnabled;

    // re-encoding enabled
    public byte ReencodingQuality;

    // quality of reencoding on requant (0-9), or 0 for 'setup value'
    // the following fields are only for special cases
    public ElleviaExplicitPrivacyMode ExplicitPrivacyMode;

    // which privacy mode to use
    public IEnumerable<ElleviaExplicitChannelSettings> ExplicitChannelSettings;
    // for epmChannelSpecific: list of required privacy mask params
    #endregion
  }
}
