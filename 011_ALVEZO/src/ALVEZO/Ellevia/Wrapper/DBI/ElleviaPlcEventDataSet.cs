/*
 * Holds one data record of a PLC event: kind, ids and a timestamp, up to four 32-bit and four
 * 64-bit integers, two doubles, two times and four strings, plus an opaque EventData block with
 * its size. The optional numbers and times are boxed into System.ValueType, so null stands for a
 * missing value. Beside the managed values, the object keeps native pointers for two times and
 * four strings; Dispose hands the four strings to EraseString and the EventData pointer to
 * ElleviaGarbageMemory, the same way in both branches. Callers must call Dispose so that this
 * native memory is released.
 */
using System;
using System.Runtime.InteropServices;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public class ElleviaPlcEventDataSet : System.IDisposable
    {
        /// <summary>
        /// The constructor is marked unsafe because it assigns the native pointer fields; every
        /// pointer starts null and EventData starts at IntPtr.Zero, so a Dispose right after
        /// construction releases nothing.
        /// </summary>
        public unsafe ElleviaPlcEventDataSet()
            : base()
        {
            // StructSize is fixed at 272 and has no setter, so it stays 272 for the life of the
            // object.
            _StructSize = 272;
            _EventDataKind = 0;
            _EventDataID = 0;
            _EventID = 0;

            // EventDataTime starts at the construction moment with the local offset, not at a zero
            // time, so an unset record still carries a real timestamp.
            _EventDataTime = System.DateTimeOffset.Now;
            // All optional values start null, so none of them counts as present until a caller
            // assigns one.
            _EventInt32_A = null;
            _EventInt32_B = null;
            _EventInt32_C = null;
            _EventInt32_D = null;
            _EventInt64_A = null;
            _EventInt64_B = null;
            _EventInt64_C = null;
            _EventInt64_D = null;
            _EventDouble_A = null;
            _EventDouble_B = null;
            _EventTime_A = null;
            _EventTime_B = null;
            _EventString_A = null;
            _EventString_B = null;
            _EventString_C = null;
            _EventString_D = null;

            _EventDataSize = 0;
            // new IntPtr(0) equals IntPtr.Zero, the value the Dispose check treats as no block.
            _EventData = new System.IntPtr(0);

            _nativeEventTime_A = null;
            _nativeEventTime_B = null;
            _nativeEventString_A = null;
            _nativeEventString_B = null;
            _nativeEventString_C = null;
            _nativeEventString_D = null;
        }

        private long _StructSize;
        public long StructSize
        {
            get
            {
                return _StructSize;
            }
        }

        private long _EventDataKind;
        /// <summary>
        /// EventDataKind, EventDataID and EventID are separate settable longs; nothing here checks
        /// that EventID matches a header or that the kind matches which values are filled.
        /// </summary>
        public long EventDataKind
        {
            get
            {
                return _EventDataKind;
            }
            set
            {
                _EventDataKind = value;
            }
        }

        private long _EventDataID;
        public long EventDataID
        {
            get
            {
                return _EventDataID;
            }
            set
            {
                _EventDataID = value;
            }
        }

        private long _EventID;
        public long EventID
        {
            get
            {
                return _EventID;
            }
            set
            {
                _EventID = value;
            }
        }

        private System.DateTimeOffset _EventDataTime;
        public System.DateTimeOffset EventDataTime
        {
            get
            {
                return _EventDataTime;
            }
            set
            {
                _EventDataTime = value;
            }
        }

        private System.ValueType _EventInt32_A;
        /// <summary>
        /// The setter accepts any boxed value type, so nothing enforces that EventInt32_A really
        /// holds an int; a reader unboxing with (int) gets InvalidCastException if a long was
        /// stored, e.g. (int)(object)5L throws.
        /// </summary>
        public System.ValueType EventInt32_A
        {
            get
            {
                return _EventInt32_A;
            }
            set
            {
                _EventInt32_A = value;
            }
        }

        private System.ValueType _EventInt32_B;
        public System.ValueType EventInt32_B
        {
            get
            {
                return _EventInt32_B;
            }
            set
            {
                _EventInt32_B = value;
            }
        }

        private System.ValueType _EventInt32_C;
        public System.ValueType EventInt32_C
        {
            get
            {
                return _EventInt32_C;
            }
            set
            {
                _EventInt32_C = value;
            }
        }

        private System.ValueType _EventInt32_D;
        public System.ValueType EventInt32_D
        {
            get
            {
                return _EventInt32_D;
            }
            set
            {
                _EventInt32_D = value;
            }
        }

        private System.ValueType _EventInt64_A;
        /// <summary>
        /// The same holds for the 64-bit slots: (long)(object)5 throws, since the boxed value is an
        /// int.
        /// </summary>
        public System.ValueType EventInt64_A
        {
            get
            {
                return _EventInt64_A;
            }
            set
            {
                _EventInt64_A = value;
            }
        }

        private System.ValueType _EventInt64_B;
        public System.ValueType EventInt64_B
        {
            get
            {
                return _EventInt64_B;
            }
            set
            {
                _EventInt64_B = value;
            }
        }

        private System.ValueType _EventInt64_C;
        public System.ValueType EventInt64_C
        {
            get
            {
                return _EventInt64_C;
            }
            set
            {
                _EventInt64_C = value;
            }
        }

        private System.ValueType _EventInt64_D;
        public System.ValueType EventInt64_D
        {
            get
            {
                return _EventInt64_D;
            }
            set
            {
                _EventInt64_D = value;
            }
        }

        private System.ValueType _EventDouble_A;
        /// <summary>
        /// Doubles follow the same rule; a boxed float or int stored here must be unboxed as that
        /// type, not as double.
        /// </summary>
        public System.ValueType EventDouble_A
        {
            get
            {
                return _EventDouble_A;
            }
            set
            {
                _EventDouble_A = value;
            }
        }

        private System.ValueType _EventDouble_B;
        public System.ValueType EventDouble_B
        {
            get
            {
                return _EventDouble_B;
            }
            set
            {
                _EventDouble_B = value;
            }
        }

        private System.ValueType _EventTime_A;
        /// <summary>
        /// The setter changes only the managed field; the _nativeEventTime pointers below are not
        /// touched by it.
        /// </summary>
        public System.ValueType EventTime_A
        {
            get
            {
                return _EventTime_A;
            }
            set
            {
                _EventTime_A = value;
            }
        }

        private System.ValueType _EventTime_B;
        public System.ValueType EventTime_B
        {
            get
            {
                return _EventTime_B;
            }
            set
            {
                _EventTime_B = value;
            }
        }

        private string _EventString_A;
        /// <summary>
        /// Setting a string property changes only the managed string; the _nativeEventString fields
        /// below are unaffected and remain until Dispose erases them.
        /// </summary>
        public string EventString_A
        {
            get
            {
                return _EventString_A;
            }
            set
            {
                _EventString_A = value;
            }
        }

        private string _EventString_B;
        public string EventString_B
        {
            get
            {
                return _EventString_B;
            }
            set
            {
                _EventString_B = value;
            }
        }

        private string _EventString_C;
        public string EventString_C
        {
            get
            {
                return _EventString_C;
            }
            set
            {
                _EventString_C = value;
            }
        }

        private string _EventString_D;
        public string EventString_D
        {
            get
            {
                return _EventString_D;
            }
            set
            {
                _EventString_D = value;
            }
        }

        private long _EventDataSize;
        /// <summary>
        /// EventDataSize is stored apart from EventData; assigning a new pointer does not update
        /// the size, so the two must be set together.
        /// </summary>
        public long EventDataSize
        {
            get
            {
                return _EventDataSize;
            }
            set
            {
                _EventDataSize = value;
            }
        }

        /// <summary>
        /// Whatever pointer is stored here is handed to ElleviaGarbageMemory on Dispose, so it must
        /// come from memory that function may release, and it must not be freed anywhere else.
        /// </summary>
        private System.IntPtr _EventData;
        /// <summary>
        /// Assigning a new pointer replaces the old one without releasing it; only the pointer held
        /// at Dispose time goes to ElleviaGarbageMemory.
        /// </summary>
        public System.IntPtr EventData
        {
            get
            {
                return _EventData;
            }
            set
            {
                _EventData = value;
            }
        }

        private unsafe GLib.TGLibDateTime* _nativeEventTime_A;

        private unsafe GLib.TGLibDateTime* _nativeEventTime_B;

        private unsafe std.ConstructedBlock* _nativeEventString_A;

        private unsafe std.ConstructedBlock* _nativeEventString_B;

        private unsafe std.ConstructedBlock* _nativeEventString_C;

        private unsafe std.ConstructedBlock* _nativeEventString_D;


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
                    // The zero check keeps a record that never got an EventData block from calling
                    // ElleviaGarbageMemory with a null pointer.
                    if (_EventData != System.IntPtr.Zero)
                    {
                        Module1.ElleviaGarbageMemory(_EventData.ToPointer());
                    }
                }
                unsafe
                {
                    if (_nativeEventString_A != null)
                    {
                        Module1.EraseString(_nativeEventString_A);
                        // Nulling the pointer right after EraseString means a second Dispose call
                        // skips this string instead of erasing it twice.
                        _nativeEventString_A = null;
                    }
                }
                unsafe
                {
                    if (_nativeEventString_B != null)
                    {
                        Module1.EraseString(_nativeEventString_B);
                        _nativeEventString_B = null;
                    }
                }
                unsafe
                {
                    if (_nativeEventString_C != null)
                    {
                        Module1.EraseString(_nativeEventString_C);
                        _nativeEventString_C = null;
                    }
                }
                unsafe
                {
                    if (_nativeEventString_D != null)
                    {
                        Module1.EraseString(_nativeEventString_D);
                        _nativeEventString_D = null;
                    }
                }
                // disposed is set only on the true path, after all releases have been attempted.
                disposed = true;
            }
            else
            {
                // Free unmanaged resources (unmanaged objects).
                unsafe
                {
                    // This branch repeats the same releases as the disposing branch, in the same
                    // order, but leaves disposed unset.
                    if (_EventData != System.IntPtr.Zero)
                    {
                        Module1.ElleviaGarbageMemory(_EventData.ToPointer());
                    }
                }
                unsafe
                {
                    if (_nativeEventString_A != null)
                    {
                        Module1.EraseString(_nativeEventString_A);
                        _nativeEventString_A = null;
                    }
                }
                unsafe
                {
                    if (_nativeEventString_B != null)
                    {
                        Module1.EraseString(_nativeEventString_B);
                        _nativeEventString_B = null;
                    }
                }
                unsafe
                {
                    if (_nativeEventString_C != null)
                    {
                        Module1.EraseString(_nativeEventString_C);
                        _nativeEventString_C = null;
                    }
                }
                unsafe
                {
                    if (_nativeEventString_D != null)
                    {
                        Module1.EraseString(_nativeEventString_D);
                        _nativeEventString_D = null;
                    }
                }
            }
        }

        public void Dispose()
        {
            // Dispose(true) releases the native memory, and SuppressFinalize then tells the
            // runtime this object needs no finalization pass.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
        #endregion

    }
}
