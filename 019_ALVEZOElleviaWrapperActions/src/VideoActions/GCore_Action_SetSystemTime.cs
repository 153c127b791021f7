using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_SetSystemTime.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_SetSystemTime : ElleviaAction {
        #region Private fields
        /// <summary>
        /// The timestamp keeps the caller's offset. No conversion to UTC or local time takes place.
        /// </summary>
        private DateTimeOffset _aTimeStamp;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_SetSystemTime(DateTimeOffset initTimeStamp ) {
            // The flag is set last, so a throw leaves it false and the base gets disposed.
            bool fIsAutoDestruct = false;
            try {
				ActionCode = GCoreActionCode.ac_SetSystemTime;
				DateTimeOffset _fTempTimeStamp = initTimeStamp;
				_aTimeStamp = _fTempTimeStamp;
				fIsAutoDestruct = true;
            } finally {
                // Disposal happens only when construction did not complete.
                if (!fIsAutoDestruct) {
                    base.Dispose(true);
                }
            }
        }
        #endregion Constructor, Descrostructor

        #region Properties
        /// <summary>
        /// <para>Member variable aTimeStamp.</para> 
        /// </summary>
        public DateTimeOffset aTimeStamp {
            get { return _aTimeStamp; }
            set { _aTimeStamp = value; }
        }
        #endregion Properties
    }
    #endregion Class Definition
}
