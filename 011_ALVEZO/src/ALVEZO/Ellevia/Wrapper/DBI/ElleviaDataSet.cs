using System;
using System.Runtime.ExceptionServices;
using Ellevia;
using ALVEZO.Ellevia.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{

	/// <summary>
    /// Description of ElleviaDataSet.
	/// </summary>
	public partial class ElleviaDataSet : IDisposable
	{
        // native handle
        private unsafe TElleviaDataSet* m_NativeElleviaDataSetHandle;

        /// <summary>
        /// Private: instances come from ElleviaServerBase.CreateDataSet, which supplies the server.
        /// </summary>
        private ElleviaDataSet()
        {
            // Empty Area
        }

        /// <summary>
        /// Returns the raw handle for use inside this assembly; it is null once the data set has
        /// been disposed.
        /// </summary>
        internal unsafe TElleviaDataSet* GetNativeElleviaDataSetHandle()
        {
            return m_NativeElleviaDataSetHandle;
        }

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
                // A null handle means the data set is already destroyed, so this check prevents a
                // double free.
                if (m_NativeElleviaDataSetHandle != (void*)0)
                {
                    Module1.ElleviaDataSet_Destroy(m_NativeElleviaDataSetHandle);

                    // Cleared after destroying so that a repeated Dispose does nothing.
                    m_NativeElleviaDataSetHandle = null;
                }
            }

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
