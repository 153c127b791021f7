/*
 * Holds the values of an ac_NPRRawData action in managed fields and converts them to and from a
 * native ElleviaPLC.CElleviaAction. The constructor stamps the action code and stores seventeen
 * values, and the properties expose them without any checks. ToNativeAction asks Module1 for a
 * native action and writes each value under a fixed string key. FromNativeAction checks the action
 * code, reads the same keys back in constructor order, and then copies the native action's generic
 * properties onto the new object. A value survives the round trip only when its key is spelled the
 * same in both methods.
 */
using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_NPRRawData.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_NPRRawData : ElleviaAction {
        #region Private fields
        /// <summary>
        /// Plate text as given or as read from the "PlateNo" key; nothing in this class rejects a
        /// null or empty string here.
        /// </summary>
        private string _aPlateNo;
        private string _aCountry;
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// FromNativeAction fills this with default(DateTimeOffset) when the "TimeStamp" getter has
        /// no value, so a missing stamp reads the same as a stored default one.
        /// </summary>
        private DateTimeOffset _aTimeStamp;
        /// <summary>
        /// Stored as handed in; FromNativeAction takes GetRect's result directly, with no default
        /// substitution.
        /// </summary>
        private ElleviaRect _aZoneRect;
        /// <summary>
        /// Like the other int fields below, this comes back as 0 from FromNativeAction when its key
        /// has no value, so a real 0 cannot be told apart from an absent value.
        /// </summary>
        private int _aWeight;
        private int _aZoneState;
        private int _aZonePlace;
        private int _aSpeed;
        private int _aDirection;
        private int _aZoneIndex;
        /// <summary>
        /// Read back as false when the "CurBest" getter has no value, so false and absent look the
        /// same after decoding.
        /// </summary>
        private bool _aCurBest;
        private int _aPlateWidth;
        private int _aPlateHeight;
        private int _aPlateAngle;
        private int _aSymHeight;
        /// <summary>
        /// Plain string passed through unchanged in both directions, like the plate and country
        /// texts.
        /// </summary>
        private string _aType;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_NPRRawData(
            string initPlateNo, 
            string initCountry, 
            ElleviaMediaChannelID initChannel, 
            DateTimeOffset initTimeStamp, 
            ElleviaRect initZoneRect, 
            int initWeight, 
            int initZoneState, 
            int initZonePlace, 
            int initSpeed, 
            int initDirection, 
            int initZoneIndex, 
            [MarshalAs(UnmanagedType.U1)]bool initCurBest, 
            int initPlateWidth, 
            int initPlateHeight, 
            int initPlateAngle, 
            int initSymHeight, 
            string initType ) {
            // Stays false until every assignment in the try block has run; if any step throws
            // first, the finally block disposes the base object and the exception still leaves the
            // constructor.
            bool fIsAutoDestruct = false;
            try {
				// The action code is set before any value is stored; FromNativeAction decodes a
				// native action only when Module1.IsAction finds this same code on it, so the two
				// must stay in step.
				ActionCode = GCoreActionCode.ac_NPRRawData;
				_aPlateNo = initPlateNo;
				_aCountry = initCountry;
				_aChannel = initChannel;
				// DateTimeOffset is a struct, so the local and the field each hold their own copy
				// and the caller's variable cannot change the stored value later.
				DateTimeOffset _fTempTimeStamp = initTimeStamp;
				_aTimeStamp = _fTempTimeStamp;
				_aZoneRect = initZoneRect;
				_aWeight = initWeight;
				_aZoneState = initZoneState;
				_aZonePlace = initZonePlace;
				_aSpeed = initSpeed;
				_aDirection = initDirection;
				_aZoneIndex = initZoneIndex;
				_aCurBest = initCurBest;
				_aPlateWidth = initPlateWidth;
				_aPlateHeight = initPlateHeight;
				_aPlateAngle = initPlateAngle;
				_aSymHeight = initSymHeight;
				_aType = initType;
				// Marks the object as fully built, which tells the finally block to leave it alive
				// for the caller.
				fIsAutoDestruct = true;
            } finally {
                if (!fIsAutoDestruct) {
                    // Runs only on the failure path; once it has run, the exception keeps
                    // propagating and no object is returned.
                    base.Dispose(true);
                }
            }
        }
        #endregion Constructor, Descrostructor

        #region Properties
        /// <summary>
        /// <para>Member variable aPlateNo.</para> 
        /// </summary>
        public string aPlateNo {
            // Plain get/set with no validation; ToNativeAction reads the properties at call time,
            // so a value changed after construction is the one written to the native action.
            get { return _aPlateNo; }
            set { _aPlateNo = value; }
        }
        /// <summary>
        /// <para>Member variable aCountry.</para> 
        /// </summary>
        public string aCountry {
            get { return _aCountry; }
            set { _aCountry = value; }
        }
        /// <summary>
        /// <para>Member variable aChannel.</para> 
        /// </summary>
        public ElleviaMediaChannelID aChannel {
            get { return _aChannel; }
            set { _aChannel = value; }
        }
        /// <summary>
        /// <para>Member variable aTimeStamp.</para> 
        /// </summary>
        public DateTimeOffset aTimeStamp {
            get { return _aTimeStamp; }
            set { _aTimeStamp = value; }
        }
        /// <summary>
        /// <para>Member variable aZoneRect.</para> 
        /// </summary>
        public ElleviaRect aZoneRect {
            get { return _aZoneRect; }
            set { _aZoneRect = value; }
        }
        /// <summary>
        /// <para>Member variable aWeight.</para> 
        /// </summary>
        public int aWeight {
            get { return _aWeight; }
            set { _aWeight = value; }
        }
        /// <summary>
        /// <para>Member variable aZoneState.</para> 
        /// </summary>
        public int aZoneState {
            get { return _aZoneState; }
            set { _aZoneState = value; }
        }
        /// <summary>
        /// <para>Member variable aZonePlace.</para> 
        /// </summary>
        public int aZonePlace {
            get { return _aZonePlace; }
            set { _aZonePlace = value; }
        }
        /// <summary>
        /// <para>Member variable aSpeed.</para> 
        /// </summary>
        public int aSpeed {
            get { return _aSpeed; }
            set { _aSpeed = value; }
        }
        /// <summary>
        /// <para>Member variable aDirection.</para> 
        /// </summary>
        public int aDirection {
            get { return _aDirection; }
            set { _aDirection = value; }
        }
        /// <summary>
        /// <para>Member variable aZoneIndex.</para> 
        /// </summary>
        public int aZoneIndex {
            get { return _aZoneIndex; }
            set { _aZoneIndex = value; }
        }
        /// <summary>
        /// <para>Member variable aCurBest.</para> 
        /// </summary>
        public bool aCurBest {
            // The accessors marshal the bool as a one-byte value when native code uses them,
            // matching the attribute on the constructor parameter.
            [return:MarshalAs(UnmanagedType.U1)] get { return _aCurBest; }
            [param:MarshalAs(UnmanagedType.U1)] set { _aCurBest = value; }
        }
        /// <summary>
        /// <para>Member variable aPlateWidth.</para> 
        /// </summary>
        public int aPlateWidth {
            get { return _aPlateWidth; }
            set { _aPlateWidth = value; }
        }
        /// <summary>
        /// <para>Member variable aPlateHeight.</para> 
        /// </summary>
        public int aPlateHeight {
            get { return _aPlateHeight; }
            set { _aPlateHeight = value; }
        }
        /// <summary>
        /// <para>Member variable aPlateAngle.</para> 
        /// </summary>
        public int aPlateAngle {
            get { return _aPlateAngle; }
            set { _aPlateAngle = value; }
        }
        /// <summary>
        /// <para>Member variable aSymHeight.</para> 
        /// </summary>
        public int aSymHeight {
            get { return _aSymHeight; }
            set { _aSymHeight = value; }
        }
        /// <summary>
        /// <para>Member variable aType.</para> 
        /// </summary>
        public string aType {
            get { return _aType; }
            set { _aType = value; }
        }
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // When CreateNativeAction returns null, no parameter is written and null is returned,
            // so a caller must test the result before using it.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // Each key here must match the key FromNativeAction reads; changing the spelling
                // on one side only stops that value from coming back.
                Module1.SetParameter(nativeAction, "PlateNo", aPlateNo);
                Module1.SetParameter(nativeAction, "Country", aCountry);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "ZoneRect", aZoneRect);
                Module1.SetParameter(nativeAction, "Weight", aWeight);
                Module1.SetParameter(nativeAction, "ZoneState", aZoneState);
                Module1.SetParameter(nativeAction, "ZonePlace", aZonePlace);
                Module1.SetParameter(nativeAction, "Speed", aSpeed);
                Module1.SetParameter(nativeAction, "Direction", aDirection);
                Module1.SetParameter(nativeAction, "ZoneIndex", aZoneIndex);
                // The bool is written as is; on the way back a missing value becomes false through
                // GetValueOrDefault.
                Module1.SetParameter(nativeAction, "CurBest", aCurBest);
                Module1.SetParameter(nativeAction, "PlateWidth", aPlateWidth);
                Module1.SetParameter(nativeAction, "PlateHeight", aPlateHeight);
                Module1.SetParameter(nativeAction, "PlateAngle", aPlateAngle);
                Module1.SetParameter(nativeAction, "SymHeight", aSymHeight);
                Module1.SetParameter(nativeAction, "Type", aType);
            }
            // The native action is handed to the caller as is; nothing in this method frees it.
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_NPRRawData; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_NPRRawData FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // A native action whose code is not ac_NPRRawData is left untouched, and null is
            // returned instead of throwing.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_NPRRawData))
            {
                // Arguments follow constructor order. Nullable getters are collapsed with
                // GetValueOrDefault, so for example a missing "Speed" gives 0 and a missing
                // "CurBest" gives false, while the string, channel and rect getters pass their
                // results through unchanged.
                GCore_Action_NPRRawData action = new GCore_Action_NPRRawData(
                    Module1.GetString(nativeAction, "PlateNo"),
                    Module1.GetString(nativeAction, "Country"),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetRect(nativeAction, "ZoneRect"),
                    Module1.GetInt32(nativeAction, "Weight").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "ZoneState").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "ZonePlace").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Speed").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Direction").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "ZoneIndex").GetValueOrDefault(),
                    Module1.GetBoolean(nativeAction, "CurBest").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PlateWidth").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PlateHeight").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "PlateAngle").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "SymHeight").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Type"));
                // Runs after construction, so the generic property set read from the native action
                // is attached to an object whose typed fields are already filled.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Null here means the native action holds another action type.
            return null;
        }
    }
    #endregion Class Definition
}
