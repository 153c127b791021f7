using System;
using System.Runtime.ExceptionServices;
using Ellevia;
using ALVEZO.Ellevia.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{

    public partial class ElleviaLiveStream : IDisposable
    {

        /// <summary>
        /// Released through Destroy, which all cleanup paths call.
        /// </summary>
        private unsafe TElleviaLiveStream* m_NativeLiveStreamHandle;

        /// <summary>
        /// Disposes the native object handle
        /// </summary>
        private void CleanUp()
        {
            // CleanUp and ReleaseNativeHandle both delegate to Destroy so the teardown logic lives
            // in one place.
            Destroy();
        }

        private void ReleaseNativeHandle()
        {
            Destroy();
        }


        public void Open(ref ElleviaLiveStreamDescriptor Descriptor, ElleviaLiveStreamConnectionType ConnectionType, out IntPtr ReceiveNotification, out ElleviaMediaTaskMode TaskMode)
        {
            // A null final argument is forwarded to the full overload.
            Open(ref Descriptor, ConnectionType, out ReceiveNotification, out TaskMode, null);
        }


        #region IDisposable Members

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
