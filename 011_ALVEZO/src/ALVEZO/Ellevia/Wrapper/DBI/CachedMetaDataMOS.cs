using System;
using Ellevia;
using System.Runtime.ExceptionServices;
using ALVEZO.Ellevia.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class CachedMetaDataMOS : IDisposable
    {
        /// <summary>
        /// Native cached search object, released by CleanUp.
        /// </summary>
        private unsafe TCachedMetaDataMOS* m_NativeCachedMetaDataMOS;

        private void ReleaseNativeHandle()
        {
            CleanUp();
        }

        /// <summary>
        /// Public explicit release that routes to the same CleanUp used by Dispose.
        /// </summary>
        public void Destroy()
        {
            CleanUp();
        }

        #region IDisposable Members

        /// <summary>
        /// Identical cleanup whether disposing or finalizing.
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
