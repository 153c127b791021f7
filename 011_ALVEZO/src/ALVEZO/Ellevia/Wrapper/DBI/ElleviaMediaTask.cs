/*
 * Groups two ElleviaRecordingTask objects, a user parameter and two mode values into one task
 * description. One constructor takes all five values by ref and stores them as given; the other
 * builds two fresh recording tasks with their own defaults and sets both the privacy zones mode
 * and the task mode to their disabled members. op_Equality and op_Inequality compare the two tasks
 * by identity and the two modes by value.
 */
using System.Runtime.InteropServices;
using Marshal = System.Runtime.InteropServices.Marshal;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public class ElleviaMediaTask
    {
        private ElleviaRecordingTask _DefaultTask;
        public ElleviaRecordingTask DefaultTask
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

        private ElleviaRecordingTask _ActivityTask;
        public ElleviaRecordingTask ActivityTask
        {
            get
            {
                return _ActivityTask;
            }
            set
            {
                _ActivityTask = value;
            }
        }

        private long _UserParam;
        public long UserParam
        {
            get
            {
                return _UserParam;
            }
            set
            {
                _UserParam = value;
            }
        }

        private ElleviaPrivacyZonesMode _PrivacyZonesMode;
        public ElleviaPrivacyZonesMode PrivacyZonesMode
        {
            get
            {
                return _PrivacyZonesMode;
            }
            set
            {
                _PrivacyZonesMode = value;
            }
        }

        private ElleviaMediaTaskMode _MediaTaskMode;
        public ElleviaMediaTaskMode MediaTaskMode
        {
            get
            {
                return _MediaTaskMode;
            }
            set
            {
                _MediaTaskMode = value;
            }
        }

        /// <summary>
        /// The ref parameters are only read: the object keeps the very ElleviaRecordingTask
        /// instances passed in, so later changes to those task objects show up here too.
        /// </summary>
        public ElleviaMediaTask(ref ElleviaRecordingTask defaultTaskInit, ref ElleviaRecordingTask activityTaskInit, ref long userParamInit, ref ElleviaPrivacyZonesMode privacyZonesModeInit, ref ElleviaMediaTaskMode mediaTaskModeInit) : base()
        {
            _DefaultTask = defaultTaskInit;
            _ActivityTask = activityTaskInit;
            _UserParam = userParamInit;
            _PrivacyZonesMode = privacyZonesModeInit;
            _MediaTaskMode = mediaTaskModeInit;
        }

        public ElleviaMediaTask()
            : base()
        {
            // Each instance gets its own new recording tasks, so two default-built media tasks
            // never share a task object.
            _DefaultTask = new ElleviaRecordingTask();
            _ActivityTask = new ElleviaRecordingTask();
            
            _UserParam = 0;
            _PrivacyZonesMode = ElleviaPrivacyZonesMode.pzmDisabled;
            _MediaTaskMode = ElleviaMediaTaskMode.mtmTaskDisabled;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        [return : MarshalAs(UnmanagedType.U1)]
        public bool op_Equality(ElleviaMediaTask orig)
        {
            // The casts to object make this a reference comparison of the recording tasks, and
            // UserParam is left out; two default-built instances therefore compare unequal, since
            // each holds its own new tasks. A null orig throws NullReferenceException.
            return (object)_DefaultTask == (object)orig._DefaultTask && (object)_ActivityTask == (object)orig._ActivityTask && _PrivacyZonesMode == orig._PrivacyZonesMode && _MediaTaskMode == orig._MediaTaskMode;
        }

        [System.Runtime.CompilerServices.SpecialName()]
        [return : MarshalAs(UnmanagedType.U1)]
        public bool op_Inequality(ElleviaMediaTask orig)
        {
            return !op_Equality(orig);
        }
    }
}
