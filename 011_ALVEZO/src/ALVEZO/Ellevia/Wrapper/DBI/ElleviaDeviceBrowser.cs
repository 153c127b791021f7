using System;
using System.Runtime.ExceptionServices;
using Ellevia;
using ALVEZO.Ellevia.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Describes the arguments of an Device browser Callback.
    /// </summary>
    public class ElleviaDeviceBrowserEventArgs : EventArgs
    {
        private ElleviaDeviceBrowserInfo _Info;
        /// <summary>
        /// Boxed as ValueType, so the concrete module type is known only to the code that raises
        /// the event.
        /// </summary>
        private ValueType _NewModule;

        public ElleviaDeviceBrowserEventArgs(ElleviaDeviceBrowserInfo initInfo, ValueType initNewModule)
        {
            _Info = initInfo;
            _NewModule = initNewModule;
        }

        /// <summary>
        /// Private so that event args always carry the info and module.
        /// </summary>
        private ElleviaDeviceBrowserEventArgs()
        {
            // Empty Area
        }

        /// <summary>Information</summary> 
        public ElleviaDeviceBrowserInfo Info { get { return _Info; } }

        /// <summary>New module</summary>
        public ValueType NewModule { get { return _NewModule; } }
    }


    /// <summary>
    /// Device browser with callback notification.
    /// </summary>
    public partial class ElleviaDeviceBrowser : IDisposable
    {
        /// <summary>
        /// Native bridge that carries device notifications back into OnCallback.
        /// </summary>
        private unsafe ElleviaDeviceBrowserCallbackWrapper* m_CallbackWrapper;

        private void ReleaseNativeHandle()
        {
            CleanUp();
        }



        public event ElleviaDeviceBrowserEventHandler DeviceBrowserCallback;

        /// <summary>
        /// Null check avoids raising the event when there are no subscribers.
        /// </summary>
        private void OnCallback(ElleviaDeviceBrowserEventArgs e)
        {
            if (DeviceBrowserCallback != null)
                DeviceBrowserCallback(this, e);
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
