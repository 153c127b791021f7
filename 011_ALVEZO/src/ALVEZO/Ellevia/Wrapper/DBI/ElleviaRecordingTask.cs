/*
 * Describes one recording task with audio and video profile ids, a frame distance in milliseconds
 * and a set of flags, all freely settable. Unlike ElleviaMediaTask, its op_Equality compares field
 * values, so two separately built tasks with the same settings are equal.
 */
using System.Runtime.InteropServices;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public class ElleviaRecordingTask
    {
        public ElleviaRecordingTask()
        {
            _AudioProfileID = -1;
            _VideoProfileID = -1;
            // The cast widens uint.MaxValue to long, giving 4294967295; unchecked changes nothing
            // because the value fits.
            _FrameDistanceInMilliseconds = unchecked((long)uint.MaxValue);
            _TaskFlags = ElleviaRecordingTaskFlags.rtfAllDisabled;
        }

        private int _AudioProfileID;
        public int AudioProfileID
        {
            get
            {
                return _AudioProfileID;
            }
            set
            {
                _AudioProfileID = value;
            }
        }

        private int _VideoProfileID;
        public int VideoProfileID
        {
            get
            {
                return _VideoProfileID;
            }
            set
            {
                _VideoProfileID = value;
            }
        }

        private long _FrameDistanceInMilliseconds;
        public long FrameDistanceInMilliseconds
        {
            get
            {
                return _FrameDistanceInMilliseconds;
            }
            set
            {
                _FrameDistanceInMilliseconds = value;
            }
        }

        private ElleviaRecordingTaskFlags _TaskFlags;

        public ElleviaRecordingTaskFlags TaskFlags
        {
            get
            {
                return _TaskFlags;
            }
            set
            {
                _TaskFlags = value;
            }
        }

        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Equality(ElleviaRecordingTask orig)
        {
            // All four fields must match; e.g. two default tasks compare equal, and changing only
            // VideoProfileID on one makes them unequal. A null orig throws NullReferenceException.
            return this._AudioProfileID == orig._AudioProfileID && this._VideoProfileID == orig._VideoProfileID && this._FrameDistanceInMilliseconds == orig._FrameDistanceInMilliseconds && this._TaskFlags == orig._TaskFlags;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        [return: MarshalAs(UnmanagedType.U1)]
        public bool op_Inequality(ElleviaRecordingTask orig)
        {
            return !op_Equality(orig);
        }
    }
}
