/*
 * Read-only data of a PLC tour: structure size, name, tour id, running state, a reserved bool
 * block, a global number, a position and the notification type. The private constructor and
 * getter-only properties mean the values can only be filled from within this class. Dispose(bool)
 * is empty, so Dispose does no more than suppress finalization.
 */
using System;
using System.Runtime.InteropServices;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    
    public partial class ElleviaPlcTourData : System.IDisposable
    {

        private ElleviaPlcTourData()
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

        private int _TourID;
        public int TourID
        {
            get
            {
                return _TourID;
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
        /// The array is returned as is, not copied, so a caller changing an element changes this
        /// object.
        /// </summary>
        public bool[] Reserved
        {
            get
            {
                return _Reserved;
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

        private int _Position;
        /// <summary>
        /// Position is a plain int with no range checked here; nothing here ties it to the number
        /// of entries in any tour.
        /// </summary>
        public int Position
        {
            get
            {
                return _Position;
            }
        }

        private ElleviaPlcTourNotificationType _TourNotificationType;
        public ElleviaPlcTourNotificationType TourNotificationType
        {
            get
            {
                return _TourNotificationType;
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
