using System;
using Ellevia;
using System.Runtime.ExceptionServices;
using ALVEZO.Ellevia.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Describes the shared properties of a connection to a server-family system (e.g. GCore, Boxer, ...).
    /// </summary>
    public partial class ElleviaServerBase : IDisposable
    {
        /// <summary>
        /// Owned native server object; null once CleanUp has run, so repeated CleanUp calls are
        /// no-ops.
        /// </summary>
        protected unsafe TElleviaServer* m_NativeElleviaServerHandle;
        /// <summary>
        /// Decides whether CleanUp destroys the native server or only forgets the pointer; when
        /// false the native object is left for its owner to release.
        /// </summary>
        protected bool finalize;

        internal bool Finalize { get { return finalize; } }

        /// <summary>
        /// Both release paths funnel into CleanUp so the destroy-and-null sequence lives in one
        /// place.
        /// </summary>
        private void ReleaseNativeHandle()
        {
            CleanUp();
        }

        /// <summary>
        /// Disposes the native object handle
        /// </summary>
        private void CleanUp()
        {
            unsafe
            {
                if (m_NativeElleviaServerHandle != (void*)0)
                {
                    // Only destroy when this wrapper owns the native server; otherwise the pointer
                    // is cleared without freeing it.
                    if (finalize)
                    {
                        Module1.ElleviaServer_Destroy(m_NativeElleviaServerHandle);
                    }

                    // Nulling the handle even without destroying it means later calls see no
                    // server and a second Dispose does nothing.
                    m_NativeElleviaServerHandle = null;
                }
            }
        }

        /// <summary>
        /// Connects the ElleviaServer object to the server-family system.
        /// </summary>
        /// <returns>Result of the connection attempt.</returns>
        public ElleviaServerConnectResult Connect()
        {
            // The delegate routes native progress reports into OnConnectProgress, which raises
            // ConnectProgress for subscribers.
            ElleviaServerConnectProgressDelegate ProgressCallback = new ElleviaServerConnectProgressDelegate(this.OnConnectProgress);

            return Connect(ProgressCallback);
        }

        /// <summary>
        /// Connects the ElleviaServer object to the server-family system.
        /// </summary>
        /// <returns>Result of the connection attempt.</returns>
        public unsafe ElleviaServerConnectResultEx* ConnectEx(ElleviaServerConnectResultEx* Result)
        {
            // Same progress routing as Connect; the caller's Result buffer is filled by the inner
            // ConnectEx and handed back unchanged as a pointer.
            ElleviaServerConnectProgressDelegate ProgressCallback = new ElleviaServerConnectProgressDelegate(this.OnConnectProgress);
            ConnectEx(Result, ProgressCallback);

            return Result;
        }

        /// <summary>
        /// Gets the Connection Result of the last ElleviaServer.Connect call.
        /// </summary>
        /// <returns>Result of the connection attempt.</returns>
        public ElleviaServerConnectResult GetConnectResult()
        {
            // UInt32.MaxValue is passed as the wait argument of the full overload; its meaning
            // there is defined by that overload.
            return GetConnectResult(UInt32.MaxValue);
        }

        /// <summary>
        /// Gets the Connection Result of the last ElleviaServer.ConnectEx call.
        /// </summary>
        /// <returns>Result of the connection attempt.</returns>
        public unsafe ElleviaServerConnectResultEx* GetConnectResultEx(ElleviaServerConnectResultEx* Result)
        {
            // The caller owns the Result buffer; this overload only fills it and returns the same
            // pointer.
            GetConnectResultEx(Result, UInt32.MaxValue);

            return Result;
        }

        /// <summary>
        /// Checks if the ElleviaServer object is connected.
        /// </summary>
        public bool IsConnected { get { return Connected(); } }


        /// <summary>
        /// Gets the native connection handle of the current ElleviaServer object.
        /// </summary>
        /// <returns>The native connection handle.</returns>
        /// <remarks>
        /// The returned connection handle is valid during the lifetime of the ElleviaServer object.
        /// </remarks>
        public IntPtr GetNativeConnectionHandle()
        {
            unsafe
            {
                // Wraps the raw pointer without copying the native object; it becomes zero after
                // Dispose, and stays valid only while this object is alive and not disposed.
                IntPtr result = new IntPtr(m_NativeElleviaServerHandle);
                return result;
            }
        }

        /// <summary>
        /// Gets the native ElleviaServer object handle of the native library.
        /// </summary>
        public unsafe TElleviaServer* NativeServerHandle { get { return m_NativeElleviaServerHandle; } }

        /// <summary>
        /// Creates a <see cref="ElleviaRegistry"/> object.
        /// </summary>
        /// <returns>The created <see cref="ElleviaRegistry"/> object.</returns>
        public ElleviaRegistry CreateRegistry()
        {
            return new ElleviaRegistry(this);
        }

        /// <summary>
        /// Creates a <see cref="ElleviaDataSet"/> object.
        /// </summary>
        /// <returns>The created <see cref="ElleviaDataSet"/> object.</returns>
        public ElleviaDataSet CreateDataSet()
        {
            return new ElleviaDataSet(this);
        }

        /// <summary>
        /// Creates a <see cref="ElleviaDataPacket"/> object.
        /// </summary>
        /// <returns>The created <see cref="ElleviaDataPacket"/> object.</returns>
        public ElleviaDataPacket CreateDataPacket()
        {
            return new ElleviaDataPacket(this);
        }

        public event ElleviaServerConnectProgressEventHandler ConnectProgress;

        protected virtual void OnConnectProgress(ElleviaServerConnectProgressEventArgs e)
        {
            // Checking for null avoids a NullReferenceException when no one has subscribed to
            // ConnectProgress.
            if (ConnectProgress != null)
                ConnectProgress(this, e);
        }

        #region IDisposable Members
        public ElleviaServerBase()
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool bDisposeManagedResources)
        {
            // Both branches run the same CleanUp because only native state is released; there are
            // no managed members to dispose separately.
            if (bDisposeManagedResources)
            {
                CleanUp();
            }
            else
            {
                // Finalize all unmanaged objects here
                CleanUp();
            }
        }

        /// <summary>
        /// Idempotent: CleanUp clears the handle, so calling Dispose twice does not destroy the
        /// native object twice.
        /// </summary>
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
