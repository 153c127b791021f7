/*
 * Read-only data of a PLC cycle: structure size, name, id, running state, a reserved block, viewer
 * id, a global number and the notification type. As with the other PLC data classes, the private
 * constructor and getter-only properties mean values can only be set from within this class.
 * Dispose(bool) is empty, so Dispose only suppresses finalization.
 */
using System;
using System.Runtime.InteropServices;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaPlcCycleData : System.IDisposable
    {
        private ElleviaPlcCycleData()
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

        private int _CycleID;
        public int CycleID
        {
            get
            {
                return _CycleID;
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
        /// The reserved block is a bool array here, not bytes as in the filter data, and the getter
        /// exposes the array itself rather than a copy.
        /// </summary>
        public bool[] Reserved
        {
            get
            {
                return _Reserved;
            }
        }

        private int _ViewerID;
        public int ViewerID
        {
            get
            {
                return _ViewerID;
            }
        }

        private int _GlobalNo;
        public int GlobalNo
        {
            get
            {
                return _GlobalNo;
            }
        }

        private ElleviaPlcCycleNotificationType _CycleNotificationType;
        /// <summary>
        /// CycleNotificationType is an enum, so it may hold any value of its underlying type, not
        /// only named members.
        /// </summary>
        public ElleviaPlcCycleNotificationType CycleNotificationType
        {
            get
            {
                return _CycleNotificationType;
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
