/*
 * Read-only data of a PLC timer: structure size, name, timer id, running state and a reserved bool
 * block. With a private constructor and no setters, values can only be filled from within this
 * class. Dispose(bool) is empty, so Dispose only suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaPlcTimerData : System.IDisposable
    {
        private ElleviaPlcTimerData()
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

        private string _Name;
        public string Name
        {
            get
            {
                return _Name;
            }
        }

        private int _TimerID;
        /// <summary>
        /// TimerID is an int, while the event ids elsewhere are long.
        /// </summary>
        public int TimerID
        {
            get
            {
                return _TimerID;
            }
        }

        private bool _Running;
        public bool Running
        {
            get
            {
                return _Running;
            }
        }

        private bool[] _Reserved;
        /// <summary>
        /// The getter hands out the array itself, so a caller changing its elements changes this
        /// object too.
        /// </summary>
        public bool[] Reserved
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
