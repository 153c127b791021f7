/*
 * Wraps a native PLC notification pointer and owns it: Dispose passes the pointer to
 * ElleviaPLC_Notification_Destroy and then clears it, so this wrapper destroys the handle at most
 * once. GetNativeHandle exposes the raw pointer for native calls while the wrapper is alive.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaPlcNotification : System.IDisposable
    {

        private unsafe global::Ellevia.TElleviaPlcNotification* m_NativeElleviaPlcNotificationHandle;

        internal unsafe ElleviaPlcNotification(global::Ellevia.TElleviaPlcNotification* initNativeElleviaPlcNotificationHandle) : base()
        {
            // A null handle is simply not stored, which leaves the field at its default null, so
            // Dispose later has nothing to destroy.
            if (initNativeElleviaPlcNotificationHandle != null)
                m_NativeElleviaPlcNotificationHandle = initNativeElleviaPlcNotificationHandle;
        }

        private ElleviaPlcNotification()
            : base()
        {
        }

        #region IDisposable Support

        private bool disposed = false;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose managed state (managed objects).
                unsafe
                {
                    if (m_NativeElleviaPlcNotificationHandle != null)
                    {
                        Module1.ElleviaPLC_Notification_Destroy(m_NativeElleviaPlcNotificationHandle);
                        m_NativeElleviaPlcNotificationHandle = null;
                    }
                }

                disposed = true;
            }
            else
            {
                // Free unmanaged resources (unmanaged objects).
                unsafe
                {
                    if (m_NativeElleviaPlcNotificationHandle != null)
                    {
                        Module1.ElleviaPLC_Notification_Destroy(m_NativeElleviaPlcNotificationHandle);
                        m_NativeElleviaPlcNotificationHandle = null;
                    }
                }
            }
        }

        public unsafe IntPtr GetNativeHandle()
        {
            // The returned IntPtr is a bare copy of the pointer, not a new reference; after
            // Dispose it is IntPtr.Zero, and any copy taken earlier points at destroyed memory.
            return new IntPtr(m_NativeElleviaPlcNotificationHandle);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion

    }
}
