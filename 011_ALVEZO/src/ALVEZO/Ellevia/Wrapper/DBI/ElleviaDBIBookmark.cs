using System;
using System.Runtime.ExceptionServices;
using ALVEZO.Ellevia.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Holds bookmark bytes only in managed memory; Dispose releases nothing.
    /// </summary>
    public class ElleviaDBIBookmark : IDisposable
    {
        byte[] _Bookmark;

        /// <summary>
        /// Creates a <see cref="ElleviaDBIBookmark"/> object.
        /// </summary>
        /// <param name="size">Size of the bookmark in bytes.</param>
        public ElleviaDBIBookmark(int size)
        {
            // The buffer is zero-filled and sized by the caller; a negative size throws
            // OverflowException.
            _Bookmark = new byte[size];
        }

        public ElleviaDBIBookmark()
        {
            // An empty array rather than null, so callers can read Length without a null check.
            _Bookmark = new byte[0];
        }

        /// <summary>
        /// Destroys a <see cref="ElleviaDBIBookmark"/> object.
        /// </summary>
        private void CleanUp()
        {
        }

        public byte[] Bookmark
        {
            get { return _Bookmark; }
            // The setter accepts any array, null included, and stores the reference without
            // copying it.
            set { _Bookmark = value; }
        }

        #region IDisposable Members

        /// <summary>
        /// Empty because the object holds no native resources.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(Boolean bDisposeManagedResources)
        {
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
