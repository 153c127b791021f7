using System;
using System.Runtime.ExceptionServices;
using Ellevia;
using ALVEZO.Ellevia.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{

    public partial class ConcurrentSearch : IDisposable
    {
        /// <summary>
        /// Native concurrent search object, released by CleanUp.
        /// </summary>
        private unsafe TConcurrentSearch* m_NativeConcurrentSearch;

        private void ReleaseNativeHandle()
        {
            CleanUp();
        }

        /// <summary>
        /// Adds an fetch direction to concurrent search object
        /// </summary>
        public UInt32 AddSearchItem(ElleviaServerBase Server, Int64 ChannelID, Boolean FetchDirectionBackwards, Nullable<DateTimeOffset> BeginTime, Nullable<DateTimeOffset> EndTime, UInt32 MediaClassMask, UInt32 DifferentialTypeMask, UInt32 TestSampleCount)
        {
            // TestSampleCount is also used as the valid-sample threshold, so every tested sample
            // must be valid; the final context argument is IntPtr.Zero.
            return AddSearchItem(Server, ChannelID, FetchDirectionBackwards, BeginTime, EndTime, MediaClassMask, DifferentialTypeMask, TestSampleCount, TestSampleCount, IntPtr.Zero);
        }

        /// <summary>
        /// Adds an fetch direction to concurrent search object
        /// </summary>
        public UInt32 AddSearchItem(ElleviaServerBase Server, Int64 ChannelID, Boolean FetchDirectionBackwards, Nullable<DateTimeOffset> BeginTime, Nullable<DateTimeOffset> EndTime, UInt32 MediaClassMask, UInt32 DifferentialTypeMask, UInt32 TestSampleCount, UInt32 ValidSampleCountThreshold)
        {
            // Passes IntPtr.Zero as the final context argument.
            return AddSearchItem(Server, ChannelID, FetchDirectionBackwards, BeginTime, EndTime, MediaClassMask, DifferentialTypeMask, TestSampleCount, ValidSampleCountThreshold, IntPtr.Zero);
        }


        #region IDisposable Members

        /// <summary>
        /// Identical cleanup on both paths.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            // Finalize all unmanaged objects here
            if (disposing)
            {
                CleanUp();
            }
            else
            {
                // Finalize all unmanaged objects here
                CleanUp();
            }
        }

        public void Dispose()
        {
            // Call the private Dispose(bool) helper and indicate 
            // that we are explicitly disposing
            Dispose(true);

            // Tell the garbage collector that the object doesn't require any
            // cleanup when collected since Dispose was called explicitly.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
