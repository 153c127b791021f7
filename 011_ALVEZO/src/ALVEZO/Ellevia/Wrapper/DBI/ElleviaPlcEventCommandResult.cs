/*
 * Carries the result of a PLC event command: a structure size and the event and event data ids.
 * The public constructor sets all three to zero and no property has a setter, so only code in this
 * class can give them other values.
 */
using System;
using System.Runtime.InteropServices;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaPlcEventCommandResult : System.IDisposable
    {
        public ElleviaPlcEventCommandResult()
            : base()
        {
            _StructSize = 0;
            _EventID = 0;
            _EventDataID = 0;
        }

        /// <summary>
        /// StructSize is an int here, while the event and settings classes use long, so values
        /// taken from them need a cast.
        /// </summary>
        private int _StructSize;
        public int StructSize
        {
            get
            {
                return _StructSize;
            }
        }

        private long _EventID;
        public long EventID
        {
            get
            {
                return _EventID;
            }
        }

        private long _EventDataID;
        public long EventDataID
        {
            get
            {
                return _EventDataID;
            }
        }

        #region IDisposable Support

        private bool disposed = false;

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose managed state (managed objects).
                disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion

    }
}
