/*
 * Read-only header of a PLC event: structure size, name, event and event type ids, a start time
 * and four optional values for retrigger time, stop time, stop hint and a foreign key. The private
 * constructor and getter-only properties mean the values are set only from within this class.
 * Dispose only records that it ran.
 */
using System;
using System.Runtime.InteropServices;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaPlcEventHeader : System.IDisposable
    {
        private ElleviaPlcEventHeader()
        {
            // Nothing
        }

        private long _StructSize;
        public long StructSize
        {
            get
            {
                return _StructSize;
            }
        }

        private string _EventName;
        public string EventName
        {
            get
            {
                return _EventName;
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

        private long _EventTypeID;
        public long EventTypeID
        {
            get
            {
                return _EventTypeID;
            }
        }

        private System.DateTimeOffset _StartTime;
        /// <summary>
        /// StartTime is a DateTimeOffset value and can never be null, while the four values below
        /// are boxed into System.ValueType and can be null when absent.
        /// </summary>
        public System.DateTimeOffset StartTime
        {
            get
            {
                return _StartTime;
            }
        }

        private System.ValueType _RetriggerTime;
        /// <summary>
        /// A reader must unbox these with the exact stored type; the declaration does not say which
        /// type that is, so check with is before casting.
        /// </summary>
        public System.ValueType RetriggerTime
        {
            get
            {
                return _RetriggerTime;
            }
        }

        private System.ValueType _StopTime;
        public System.ValueType StopTime
        {
            get
            {
                return _StopTime;
            }
        }

        private System.ValueType _StopHintID;
        public System.ValueType StopHintID
        {
            get
            {
                return _StopHintID;
            }
        }

        private System.ValueType _ForeignKey;
        public System.ValueType ForeignKey
        {
            get
            {
                return _ForeignKey;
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
