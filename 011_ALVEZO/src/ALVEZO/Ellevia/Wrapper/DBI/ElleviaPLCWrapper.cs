using System;
using System.Runtime.ExceptionServices;
using Ellevia;
using ALVEZO.Ellevia.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{

    /// <summary>
    /// Describes the arguments of an PLC Callback.
    /// </summary>
    public class PLCCallbackEventArgs : EventArgs
    {
        /// <summary>
        /// Set once in the public constructor; the private constructor leaves it at its default.
        /// </summary>
        private ElleviaPlcNotification _PlcNotification;

        public PLCCallbackEventArgs(ElleviaPlcNotification initPlcNotification)
        {
            _PlcNotification = initPlcNotification;
        }

        /// <summary>
        /// Private so that event args are always built with a notification.
        /// </summary>
        private PLCCallbackEventArgs()
        {
            // Empty Area
        }


        /// <summary>The PLC notification data.</summary>
        public ElleviaPlcNotification PlcNotification { get { return _PlcNotification; } }
    }


    /// <summary>
    /// Description Class for a ElleviaPLCWrapper
    /// </summary>
    public partial class ElleviaPLCWrapper : IDisposable
    {

        /// <summary>
        /// Owned native PLC object; null after CleanUp.
        /// </summary>
        private unsafe TElleviaPLC* m_NativeElleviaPLCHandle;
        /// <summary>
        /// Native-side bridge carrying callbacks into this managed object; closed in CleanUp before
        /// the PLC is destroyed.
        /// </summary>
        private unsafe PLCCallbackWrapper* m_CallbackWrapper;

        private ElleviaPLCWrapper()
        {
            // Empty Area
        }

        private void ReleaseNativeHandle()
        {
            CleanUp();
        }

        /// <summary>
        /// Disposes the native object handle
        /// </summary>
        private unsafe void CleanUp()
        {

            // Order matters: the callback bridge is closed first so no notification arrives for a
            // PLC that is being destroyed.
            if (m_NativeElleviaPLCHandle != null)
            {
                CloseCallback();

                Module1.ElleviaPLC_Destroy(m_NativeElleviaPLCHandle);
                // Clearing the handle makes CleanUp safe to call again.
                m_NativeElleviaPLCHandle = null;
            }
        }


        public event PLCCallbackEventHandler PLCCallback;

        protected virtual void OnPLCCallback(PLCCallbackEventArgs e)
        {
            // Null check skips raising the event when there are no subscribers.
            if (PLCCallback != null)
                PLCCallback(this, e);
        }


        #region IDisposable Members

        /// <summary>
        /// Disposing and finalizing both run CleanUp, since only native resources are held.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool bDisposeManagedResources)
        {
            // Finalize all unmanaged objects here
            if (bDisposeManagedResources)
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
