namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>
    /// How a viewer plays: stand still, play, run fast or slow in either direction, step one
    /// picture, jump between events, show the live picture or the live stream, loop a selection.
    /// </summary>
    public enum ElleviaViewerPlayMode
    {
        /// <summary>No mode chosen yet.</summary>
        pmUnknown = -1,
        /// <summary>Stands still on the current picture.</summary>
        pmStop = 0,
        pmPlayForward = 1,
        pmPlayBackward = 2,
        pmFastForward = 3,
        pmFastBackward = 4,
        pmSlowForward = 5,
        pmSlowBackward = 6,
        /// <summary>Shows the next picture, then stands still.</summary>
        pmStepForward = 7,
        pmStepBackward = 8,
        /// <summary>Shows the first picture of the next event.</summary>
        pmNextEvent = 9,
        pmPrevEvent = 10,
        /// <summary>Shows the newest picture of the channel as it is recorded.</summary>
        pmPlayLive = 11,
        /// <summary>Shows the channel's live stream.</summary>
        pmPlayStream = 12,
        /// <summary>Plays the selection over and over.</summary>
        pmPlayLoop = 13,
        /// <summary>Shows the first picture of the selection.</summary>
        pmGotoStart = 14
    }
}
