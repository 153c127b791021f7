/*
 * Holds the settings of an event type as plain mutable values: ids, run times, ring buffer and
 * archive values, retrigger and run-time override modes, activity switches, two Guid references
 * and eight notification switches. Every property is a direct get/set over its backing field with
 * no validation and no link to any other field, so callers must keep related values consistent
 * themselves. The constructor sets every field to zero, false, one of the two Dummy enum members
 * or Guid.Empty. Dispose only records that it ran, since no field here refers to native memory.
 */
using System;
using System.Runtime.InteropServices;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public class ElleviaEventSettings : System.IDisposable
    {
        /// <summary>
        /// Each field gets an explicit start value even where it equals the CLR default, so all
        /// defaults can be read in one place; the two enum fields start at their Dummy members and
        /// both Guid fields at Guid.Empty.
        /// </summary>
        public ElleviaEventSettings()
            : base()
        {
            // StructSize also starts at zero here and is not computed, unlike ElleviaPlcEventDataSet,
            // which fixes its own size to 272.
            _StructSize = 0;
            _EventTypeID = 0;
            _OverrideEventRunTime = 0;
            _EventRunTime = 0;
            _Order = 0;
            _RingBuffer = 0;
            _ArchiveLevel = 0;
            _EventPrehistory = 0;
            _RetriggerMode = ElleviaEventRetriggerMode.ertmDummy;
            _OverrideEventRunTimeMode = ElleviaOverrideEventRunTime.eortDummy;
            _EventRunTimeActive = false;
            _Active = false;
            _LinkEventPrehistory = false;
            _OnStopBackupToActive = false;
            _DontStoreEventToDatabase = false;
            _PersistentEvent = false;
            _DefaultTask = System.Guid.Empty;
            _OnStopBackupTo = System.Guid.Empty;
            _StoreEventStartedNotification = false;
            _StoreEventRetriggeredNotification = false;
            _StoreEventStoppedNotification = false;
            _StoreEventAdditionalDataNotification = false;
            _SendEventStartedNotification = false;
            _SendEventRetriggeredNotification = false;
            _SendEventStoppedNotification = false;
            _SendEventAdditionalDataNotification = false;
        }

        private long _StructSize;
        /// <summary>
        /// Unlike the read-only StructSize of the PLC data classes, this one has a public setter,
        /// so the value seen is whatever a caller last stored.
        /// </summary>
        public long StructSize
        {
            get
            {
                return _StructSize;
            }
            set
            {
                _StructSize = value;
            }
        }

        private long _EventTypeID;
        public long EventTypeID
        {
            get
            {
                return _EventTypeID;
            }
            set
            {
                _EventTypeID = value;
            }
        }

        private long _OverrideEventRunTime;
        /// <summary>
        /// OverrideEventRunTime is stored apart from OverrideEventRunTimeMode and EventRunTime; no
        /// property reads another, so setting one never changes the others.
        /// </summary>
        public long OverrideEventRunTime
        {
            get
            {
                return _OverrideEventRunTime;
            }
            set
            {
                _OverrideEventRunTime = value;
            }
        }

        private long _EventRunTime;
        /// <summary>
        /// EventRunTime is kept whether or not EventRunTimeActive is true; the flag neither clears
        /// nor guards it.
        /// </summary>
        public long EventRunTime
        {
            get
            {
                return _EventRunTime;
            }
            set
            {
                _EventRunTime = value;
            }
        }

        private int _Order;
        /// <summary>
        /// Order is the only int among the numeric settings while the others are long, so copying
        /// one of them in needs an explicit cast that drops the upper bits, e.g. 4294967296 becomes
        /// 0.
        /// </summary>
        public int Order
        {
            get
            {
                return _Order;
            }
            set
            {
                _Order = value;
            }
        }

        private long _RingBuffer;
        /// <summary>
        /// RingBuffer, ArchiveLevel and EventPrehistory accept any long, negative values included;
        /// no range is checked here.
        /// </summary>
        public long RingBuffer
        {
            get
            {
                return _RingBuffer;
            }
            set
            {
                _RingBuffer = value;
            }
        }

        private long _ArchiveLevel;
        public long ArchiveLevel
        {
            get
            {
                return _ArchiveLevel;
            }
            set
            {
                _ArchiveLevel = value;
            }
        }

        private long _EventPrehistory;
        /// <summary>
        /// EventPrehistory and LinkEventPrehistory are separate fields; setting the switch leaves
        /// the number untouched, and the reverse.
        /// </summary>
        public long EventPrehistory
        {
            get
            {
                return _EventPrehistory;
            }
            set
            {
                _EventPrehistory = value;
            }
        }

        private ElleviaEventRetriggerMode _RetriggerMode;
        /// <summary>
        /// Both mode enums accept any value of their underlying type, including ones that are not
        /// named members, because the setter only assigns.
        /// </summary>
        public ElleviaEventRetriggerMode RetriggerMode
        {
            get
            {
                return _RetriggerMode;
            }
            set
            {
                _RetriggerMode = value;
            }
        }

        private ElleviaOverrideEventRunTime _OverrideEventRunTimeMode;
        public ElleviaOverrideEventRunTime OverrideEventRunTimeMode
        {
            get
            {
                return _OverrideEventRunTimeMode;
            }
            set
            {
                _OverrideEventRunTimeMode = value;
            }
        }

        private bool _EventRunTimeActive;
        public bool EventRunTimeActive
        {
            get
            {
                return _EventRunTimeActive;
            }
            set
            {
                _EventRunTimeActive = value;
            }
        }

        private bool _Active;
        /// <summary>
        /// Active starts false, so a settings object left at its defaults reports false here until
        /// a caller sets it.
        /// </summary>
        public bool Active
        {
            get
            {
                return _Active;
            }
            set
            {
                _Active = value;
            }
        }

        private bool _LinkEventPrehistory;
        public bool LinkEventPrehistory
        {
            get
            {
                return _LinkEventPrehistory;
            }
            set
            {
                _LinkEventPrehistory = value;
            }
        }

        private bool _OnStopBackupToActive;
        /// <summary>
        /// OnStopBackupToActive and the OnStopBackupTo Guid are independent; turning the switch off
        /// does not reset the Guid.
        /// </summary>
        public bool OnStopBackupToActive
        {
            get
            {
                return _OnStopBackupToActive;
            }
            set
            {
                _OnStopBackupToActive = value;
            }
        }

        private bool _DontStoreEventToDatabase;
        /// <summary>
        /// DontStoreEventToDatabase and PersistentEvent are plain switches; nothing here checks
        /// them against the Store notification switches below.
        /// </summary>
        public bool DontStoreEventToDatabase
        {
            get
            {
                return _DontStoreEventToDatabase;
            }
            set
            {
                _DontStoreEventToDatabase = value;
            }
        }

        private bool _PersistentEvent;
        public bool PersistentEvent
        {
            get
            {
                return _PersistentEvent;
            }
            set
            {
                _PersistentEvent = value;
            }
        }

        private System.Guid _DefaultTask;
        /// <summary>
        /// DefaultTask here is a Guid, not the ElleviaRecordingTask of the same name on
        /// ElleviaMediaTask; Guid is a value type, so reading the property hands back a copy.
        /// </summary>
        public System.Guid DefaultTask
        {
            get
            {
                return _DefaultTask;
            }
            set
            {
                _DefaultTask = value;
            }
        }

        private System.Guid _OnStopBackupTo;
        public System.Guid OnStopBackupTo
        {
            get
            {
                return _OnStopBackupTo;
            }
            set
            {
                _OnStopBackupTo = value;
            }
        }

        private bool _StoreEventStartedNotification;
        /// <summary>
        /// The Store and Send notification switches come in two parallel sets of four (started,
        /// retriggered, stopped, additional data); each is set on its own and all eight start
        /// false.
        /// </summary>
        public bool StoreEventStartedNotification
        {
            get
            {
                return _StoreEventStartedNotification;
            }
            set
            {
                _StoreEventStartedNotification = value;
            }
        }

        private bool _StoreEventRetriggeredNotification;
        public bool StoreEventRetriggeredNotification
        {
            get
            {
                return _StoreEventRetriggeredNotification;
            }
            set
            {
                _StoreEventRetriggeredNotification = value;
            }
        }

        private bool _StoreEventStoppedNotification;
        public bool StoreEventStoppedNotification
        {
            get
            {
                return _StoreEventStoppedNotification;
            }
            set
            {
                _StoreEventStoppedNotification = value;
            }
        }

        private bool _StoreEventAdditionalDataNotification;
        public bool StoreEventAdditionalDataNotification
        {
            get
            {
                return _StoreEventAdditionalDataNotification;
            }
            set
            {
                _StoreEventAdditionalDataNotification = value;
            }
        }

        private bool _SendEventStartedNotification;
        public bool SendEventStartedNotification
        {
            get
            {
                return _SendEventStartedNotification;
            }
            set
            {
                _SendEventStartedNotification = value;
            }
        }

        private bool _SendEventRetriggeredNotification;
        public bool SendEventRetriggeredNotification
        {
            get
            {
                return _SendEventRetriggeredNotification;
            }
            set
            {
                _SendEventRetriggeredNotification = value;
            }
        }

        private bool _SendEventStoppedNotification;
        public bool SendEventStoppedNotification
        {
            get
            {
                return _SendEventStoppedNotification;
            }
            set
            {
                _SendEventStoppedNotification = value;
            }
        }

        private bool _SendEventAdditionalDataNotification;
        public bool SendEventAdditionalDataNotification
        {
            get
            {
                return _SendEventAdditionalDataNotification;
            }
            set
            {
                _SendEventAdditionalDataNotification = value;
            }
        }

        #region IDisposable Support

        private bool disposed = false;

        /// <summary>
        /// Dispose(true) only sets disposed and the false branch does nothing, as no field of this
        /// class holds native memory.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Dispose managed state (managed objects).
                disposed = true;
            }
        }

        /// <summary>
        /// Calling Dispose again just sets the flag again; SuppressFinalize follows the usual
        /// pattern even though this class declares no finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion

    }
}
