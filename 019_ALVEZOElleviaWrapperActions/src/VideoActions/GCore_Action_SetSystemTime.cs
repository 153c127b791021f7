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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_SetSystemTime; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_SetSystemTime FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_SetSystemTime))
            {
                GCore_Action_SetSystemTime action = new GCore_Action_SetSystemTime(
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault());
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
