/*
 * Read-only view of a PLC blocking filter: structure size, name, id, active switch and a reserved
 * byte block. The constructor is private and no property has a setter, so the values can only be
 * filled from within this class. FilterID is a boxed value type and may be null. Dispose has
 * nothing to release.
 */
using System;
using System.Runtime.InteropServices;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaPlcBlockingFilterData : System.IDisposable
    {
        private ElleviaPlcBlockingFilterData()
        {
            // Nothing
        }

        private uint _StructSize;
        public uint StructSize
        {
            get
            {
                return _StructSize;
            }
        }

        private string _FilterName;
        public string FilterName
        {
            get
            {
                return _FilterName;
            }
        }

        private System.ValueType _FilterID;
        public System.ValueType FilterID
        {
            get
            {
                return _FilterID;
            }
        }

        private bool _Active;
        public bool Active
        {
            get
            {
                return _Active;
            }
        }

        // This space is reserved for future enhancements. 
        private byte[] _Reserved;
        /// <summary>
        /// The getter returns the array itself, not a copy, so a caller can change its elements in
        /// place.
        /// </summary>
        public byte[] Reserved
        {
            get
            {
                return _Reserved;
            }
        }

        #region IDisposable Support

        private bool disposed = false;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion

    }
}
