/*
 * Declares the on/off privacy zone mode and the recording task flags, whose video and audio bits
 * combine bitwise.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public enum ElleviaPrivacyZonesMode
    {
        pzmDisabled = 0,
        pzmEnabled = 1
    }

    /// <summary>
    /// Flags lets rtfRecordVideo | rtfRecordAudio give 3, meaning both are recorded.
    /// </summary>
    [Flags]
    public enum ElleviaRecordingTaskFlags
    {
        rtfAllDisabled = 0,
        rtfRecordVideo = 1,
        rtfRecordAudio = 2
    }
}
