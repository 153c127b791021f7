using System;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>
    /// What a video export writes: the pictures of the listed media channels between
    /// SelectionBegin and SelectionEnd, into FileName in the given format.
    /// </summary>
    public class ElleviaBackupParams
    {
        public string FileName { get; set; } = "";
        public ElleviaBackupFormat Format { get; set; }
        public ElleviaInsertTextOpt mpg_InsertTextOpt { get; set; }
        public DateTimeOffset SelectionBegin { get; set; }
        public DateTimeOffset SelectionEnd { get; set; }
        public long[] MediaChannelList { get; set; } = new long[0];
    }
}
