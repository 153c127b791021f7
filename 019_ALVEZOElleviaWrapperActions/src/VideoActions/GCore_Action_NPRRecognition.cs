/*
 * Holds the values of an ac_NPRRecognition action and converts them to and from a native
 * ElleviaPLC.CElleviaAction. The constructor stamps the action code and stores twelve values.
 * ToNativeAction writes them under string keys and turns the restriction enum into an int.
 * FromNativeAction reads the same keys, casts that int back to the enum and attaches the native
 * action's generic properties. Numeric and time values that the native side lacks come back as
 * their type's default.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_NPRRecognition.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_NPRRecognition : ElleviaAction {
        #region Private fields
        private string _aPlateNo;
        private string _aCountry;
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// Becomes default(DateTimeOffset) when decoded from a native action that has no
        /// "TimeStamp" value.
        /// </summary>
        private DateTimeOffset _aTimeStamp;
        private ElleviaRect _aZoneRect;
        /// <summary>
        /// Travels as an int and is cast back without a range check, so any int, including one that
        /// no enum member names, ends up here. A missing value gives (ElleviaPlcNPRRestriction)0.
        /// </summary>
        private ElleviaPlcNPRRestriction _aRestriction;
        /// <summary>
        /// Category text is passed through unchanged in both directions; nothing here checks it for
        /// null.
        /// </summary>
        private string _aCategory;
        /// <summary>
        /// Speed, direction, zone index and weight each decode to 0 when their key has no value.
        /// </summary>
        private int _aSpeed;
        private int _aDirection;
        private int _aZoneIndex;
        private string _aType;
        private int _aWeight;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_NPRRecognition(
            string initPlateNo, 
            string initCountry, 
            ElleviaMediaChannelID initChannel, 
            DateTimeOffset initTimeStamp, 
            ElleviaRect initZoneRect, 
            ElleviaPlcNPRRestriction initRestriction, 
            string initCategory, 
            int initSpeed, 
            int initDirection, 
            int initZoneIndex, 
            string initType, 
            int initWeight ) {
            // Becomes true only after all assignments have run; an earlier throw leaves it false,
            // so the finally block disposes the base object before the exception propagates.
            bool fIsAutoDestruct = false;
            try {
				// This is the same code that FromNativeAction tests with Module1.IsAction, so
				// encoding and decoding agree on the action type.
				ActionCode = GCoreActionCode.ac_NPRRecognition;
				_aPlateNo = initPlateNo;
				_aCountry = initCountry;
				_aChannel = initChannel;
				// The timestamp is a struct and is copied through the local into the field, so the
				// field keeps its own value.
				DateTimeOffset _fTempTimeStamp = initTimeStamp;
				_aTimeStamp = _fTempTimeStamp;
				_aZoneRect = initZoneRect;
				_aRestriction = initRestriction;
				_aCategory = initCategory;
				_aSpeed = initSpeed;
				_aDirection = initDirection;
				_aZoneIndex = initZoneIndex;
				_aType = initType;
				_aWeight = initWeight;
				// Setting the flag last keeps the object alive once construction has finished.
				fIsAutoDestruct = true;
            } finally {
                if (!fIsAutoDestruct) {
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
        /// <para>Member variable aRestriction.</para> 
        /// </summary>
        public ElleviaPlcNPRRestriction aRestriction {
            // No validation; any enum value, named or not, is accepted and later sent as an int.
            get { return _aRestriction; }
            set { _aRestriction = value; }
        }
        /// <summary>
        /// <para>Member variable aCategory.</para> 
        /// </summary>
        public string aCategory {
            get { return _aCategory; }
            set { _aCategory = value; }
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
        /// <para>Member variable aType.</para> 
        /// </summary>
        public string aType {
            get { return _aType; }
            set { _aType = value; }
        }
        /// <summary>
        /// <para>Member variable aWeight.</para> 
        /// </summary>
        public int aWeight {
            get { return _aWeight; }
            set { _aWeight = value; }
        }
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null result from CreateNativeAction skips every SetParameter call and is returned
            // as is, so the caller must check for null.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                Module1.SetParameter(nativeAction, "PlateNo", aPlateNo);
                Module1.SetParameter(nativeAction, "Country", aCountry);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
                Module1.SetParameter(nativeAction, "ZoneRect", aZoneRect);
                // The cast to int lets the enum travel as a plain integer parameter;
                // FromNativeAction reads it with GetInt32 under the same "Restriction" key.
                Module1.SetParameter(nativeAction, "Restriction", (int)aRestriction);
                Module1.SetParameter(nativeAction, "Category", aCategory);
                Module1.SetParameter(nativeAction, "Speed", aSpeed);
                Module1.SetParameter(nativeAction, "Direction", aDirection);
                Module1.SetParameter(nativeAction, "ZoneIndex", aZoneIndex);
                Module1.SetParameter(nativeAction, "Type", aType);
                Module1.SetParameter(nativeAction, "Weight", aWeight);
            }
            // The caller receives the native action; this method does not free it.
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_NPRRecognition; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_NPRRecognition FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only a native action tagged ac_NPRRecognition is decoded; any other code returns
            // null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_NPRRecognition))
            {
                // Example: a native action with no "Weight" and no "Restriction" gives aWeight 0
                // and aRestriction (ElleviaPlcNPRRestriction)0, while "Category" and "Type" are
                // stored exactly as GetString returns them.
                GCore_Action_NPRRecognition action = new GCore_Action_NPRRecognition(
                    Module1.GetString(nativeAction, "PlateNo"),
                    Module1.GetString(nativeAction, "Country"),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetDateTime(nativeAction, "TimeStamp").GetValueOrDefault(),
                    Module1.GetRect(nativeAction, "ZoneRect"),
                    (ElleviaPlcNPRRestriction)Module1.GetInt32(nativeAction, "Restriction").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Category"),
                    Module1.GetInt32(nativeAction, "Speed").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Direction").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "ZoneIndex").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Type"),
                    Module1.GetInt32(nativeAction, "Weight").GetValueOrDefault());
                // Assigned after construction, so the generic properties of the native action are
                // copied onto a fully built object.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
