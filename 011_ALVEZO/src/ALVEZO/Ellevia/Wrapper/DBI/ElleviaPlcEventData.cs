using System;
using System.Runtime.InteropServices;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// A notification record made of a header and an optional data set. The constructor is private,
    /// so only this type creates it.
    /// </summary>
    public partial class ElleviaPlcEventData : System.IDisposable
    {
        private ElleviaPlcEventData()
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

        private ElleviaPlcEventNotificationType _EventNotificationType;
        public ElleviaPlcEventNotificationType EventNotificationType
        {
            get
            {
                return _EventNotificationType;
            }
        }

        // This member indicates if the EventDataSet is valid or not.
        // !! The EventDataSet member is only valid if this member is TRUE !!
        private bool _EventDataSetAvailable;
        public bool EventDataSetAvailable
        {
            get
            {
                return _EventDataSetAvailable;
            }
        }

        // This member delivers the EventHeader.
        private ElleviaPlcEventHeader _EventHeader;
        public ElleviaPlcEventHeader EventHeader
        {
            get
            {
                return _EventHeader;
            }
        }

        // This member delivers the EventDataSet.
        // !! The EventDataSet member is only valid if the EventDataSetAvailable member is TRUE !!
        private ElleviaPlcEventDataSet _EventDataSet;
        public ElleviaPlcEventDataSet EventDataSet
        {
            get
            {
                return _EventDataSet;
            }
        }

        #region IDisposable Support

        /// <summary>
        /// Dispose does not dispose the header or the data set. Their owners must do that.
        /// </summary>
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
