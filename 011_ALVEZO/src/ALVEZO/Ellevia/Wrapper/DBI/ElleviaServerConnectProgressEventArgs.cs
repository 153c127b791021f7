using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Server connect progress event arguments
    /// </summary>
    public class ElleviaServerConnectProgressEventArgs : EventArgs
    {
        private int m_Progress;
        private int m_MaxProgress;
        private bool m_DoCancel;

        /// <summary>
        /// The main construction
        /// </summary>
        /// <param name="progress">current progress</param>
        /// <param name="maxProgress">maximum progress</param>
        /// <remarks></remarks>
        public ElleviaServerConnectProgressEventArgs(int progress, int maxProgress)
        {
            m_Progress = progress;
            m_MaxProgress = maxProgress;
            // A new event always starts uncancelled; a handler sets DoCancel to ask for the
            // connect to stop.
            m_DoCancel = false;
        }

        /// <summary>
        /// Private, so every instance has to be created with progress values.
        /// </summary>
        private ElleviaServerConnectProgressEventArgs()
        {
        }

        /// <summary>
        /// Gets current progress
        /// </summary>
        /// <value>current progress</value>
        /// <returns>a number</returns>
        /// <remarks></remarks>
        public int Progress => m_Progress;

        /// <summary>
        /// Gets maximum progress
        /// </summary>
        /// <value>maximum progress</value>
        /// <returns>a number</returns>
        /// <remarks></remarks>
        public int MaxProgress => m_MaxProgress;

        /// <summary>
        /// Gets or sets whether progress shall be canceled 
        /// </summary>
        /// <value>indicate whether to cancel</value>
        /// <returns></returns>
        /// <remarks></remarks>
        public bool DoCancel {
            [return: MarshalAs(UnmanagedType.U1)]
            get => m_DoCancel;

            // U1 marshals the flag as a one-byte bool, the same as the getter.
            [param: MarshalAs(UnmanagedType.U1)]
            set => m_DoCancel = value;
        }
    }
}
