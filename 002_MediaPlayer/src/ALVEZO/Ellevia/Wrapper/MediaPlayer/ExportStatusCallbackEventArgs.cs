using System;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    public delegate void ExportStatusCallbackDelegate(object sender, ExportStatusCallbackEventArgs e);

    /// <summary>How far a video export has come.</summary>
    public class ExportStatusCallbackEventArgs : EventArgs
    {
        public ExportStatusCallbackEventArgs(ElleviaBackupStatus BackupStatus)
        {
            this.BackupStatus = BackupStatus;
        }

        public ElleviaBackupStatus BackupStatus { get; }
    }

    /// <summary>State of a video export: its progress in percent, and not 0 in Finished once it is done.</summary>
    public class ElleviaBackupStatus
    {
        internal ElleviaBackupStatus(int Finished, int Progress)
        {
            this.Finished = Finished;
            this.Progress = Progress;
        }

        public int Finished { get; }
        public int Progress { get; }
    }
}
