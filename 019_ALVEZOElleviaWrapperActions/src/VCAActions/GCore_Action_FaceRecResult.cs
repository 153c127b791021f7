/*
 * Holds a face-recognition result made of 18 values: identity strings, a card number, scores, a
 * channel, a time, a result array and six generic slots. It converts them to and from the native
 * action form. The constructor sets the action code and stores the values, and the properties
 * expose them unchecked. ToNativeAction writes each value under a fixed key, with gender written
 * as an int. FromNativeAction checks the action code, reads each key back with the getter of the
 * matching type, builds a new object and attaches the native properties.
 */
using System;
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// No member validates its input, so null strings and a null array are stored and sent as
    /// given.
    /// </summary>
    public class GCore_Action_FaceRecResult : ElleviaAction
    {
        #region Fields

        /// <summary>
        /// The ID is a string stored and sent unchanged under the ID key.
        /// </summary>
        private string fID;
        private string fName;
        private string fFirstName;
        private string fGroup;
        private string fInfo;
        /// <summary>
        /// The card number is a long, written as a long and read back with GetInt64. A missing
        /// CardNo decodes to 0.
        /// </summary>
        private long fCardNo;
        /// <summary>
        /// The confidence is an int read with GetInt32, so it defaults to 0 when absent.
        /// </summary>
        private int fConfidence;
        /// <summary>
        /// Gender is sent as its integer value and cast back on decode. The cast accepts integers
        /// that match no member.
        /// </summary>
        private ElleviaFRGender fGender;
        private int fAge;
        private ElleviaMediaChannelID fChannel;
        /// <summary>
        /// The time is read back through GetDateTime(...).GetValueOrDefault(). A missing Time
        /// parameter becomes the default of the type GetDateTime wraps.
        /// </summary>
        private DateTimeOffset fTime;
        /// <summary>
        /// The field keeps the caller's array reference without copying it.
        /// </summary>
        private ElleviaVideoResultData[] fResultDataSet;
        /// <summary>
        /// String1 and String2, Integer1 and Integer2, and Double1 and Double2 are generic slots
        /// keyed by their own names. The integer slots are longs and are read with GetInt64, not
        /// GetInt32, to match the type written.
        /// </summary>
        private string fString1;
        private string fString2;
        private long fInteger1;
        private long fInteger2;
        /// <summary>
        /// The double slots decode to 0.0 when their parameters are missing.
        /// </summary>
        private double fDouble1;
        private double fDouble2;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores all 18 arguments in declaration order without checks.
        /// </summary>
        public GCore_Action_FaceRecResult(string initID, string initName, string initFirstName, string initGroup, string initInfo, long initCardNo, int initConfidence, ElleviaFRGender initGender, int initAge, ElleviaMediaChannelID initChannel, DateTimeOffset initTime, ElleviaVideoResultData[] initResultDataSet, string initString1, string initString2, long initInteger1, long initInteger2, double initDouble1, double initDouble2)
        {   
            // An exception in the body leads to the base being disposed and the exception being
            // rethrown, so no partly built object is returned.
            try
            {
                // FromNativeAction tests this same code with IsAction before decoding.
                this.ActionCode = GCoreActionCode.ac_FaceRecResult;
                
                this.fID = initID;
                this.fName = initName;
                this.fFirstName = initFirstName;
                this.fGroup = initGroup;
                this.fInfo = initInfo;
                this.fCardNo = initCardNo;
                this.fConfidence = initConfidence;
                this.fGender = initGender;
                this.fAge = initAge;
                this.fChannel = initChannel;
                this.fTime = initTime;
                this.fResultDataSet = initResultDataSet;
                this.fString1 = initString1;
                this.fString2 = initString2;
                this.fInteger1 = initInteger1;
                this.fInteger2 = initInteger2;
                this.fDouble1 = initDouble1;
                this.fDouble2 = initDouble2;
            }
            catch
            {
                // The base is disposed with Dispose(true) before the original exception is
                // rethrown unchanged.
                base.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Each property passes straight through to its field. ToNativeAction reads these
        /// properties, so later changes are included in the next conversion.
        /// </summary>
        public string aID
        {
            get
            {
                return this.fID;
            }
            set
            {
                this.fID = value;
            }
        }
        
        public string aName
        {
            get
            {
                return this.fName;
            }
            set
            {
                this.fName = value;
            }
        }
        
        public string aFirstName
        {
            get
            {
                return this.fFirstName;
            }
            set
            {
                this.fFirstName = value;
            }
        }
        
        public string aGroup
        {
            get
            {
                return this.fGroup;
            }
            set
            {
                this.fGroup = value;
            }
        }
        
        public string aInfo
        {
            get
            {
                return this.fInfo;
            }
            set
            {
                this.fInfo = value;
            }
        }
        
        public long aCardNo
        {
            get
            {
                return this.fCardNo;
            }
            set
            {
                this.fCardNo = value;
            }
        }
        
        public int aConfidence
        {
            get
            {
                return this.fConfidence;
            }
            set
            {
                this.fConfidence = value;
            }
        }
        
        public ElleviaFRGender aGender
        {
            get
            {
                return this.fGender;
            }
            set
            {
                this.fGender = value;
            }
        }
        
        public int aAge
        {
            get
            {
                return this.fAge;
            }
            set
            {
                this.fAge = value;
            }
        }
        
        public ElleviaMediaChannelID aChannel
        {
            get
            {
                return this.fChannel;
            }
            set
            {
                this.fChannel = value;
            }
        }
        
        public DateTimeOffset aTime
        {
            get
            {
                return this.fTime;
            }
            set
            {
                this.fTime = value;
            }
        }
        
        /// <summary>
        /// Returns the stored array itself, so its elements can be changed without the setter.
        /// </summary>
        public ElleviaVideoResultData[] aResultDataSet
        {
            get
            {
                return this.fResultDataSet;
            }
            set
            {
                this.fResultDataSet = value;
            }
        }
        
        public string aString1
        {
            get
            {
                return this.fString1;
            }
            set
            {
                this.fString1 = value;
            }
        }
        
        public string aString2
        {
            get
            {
                return this.fString2;
            }
            set
            {
                this.fString2 = value;
            }
        }
        
        public long aInteger1
        {
            get
            {
                return this.fInteger1;
            }
            set
            {
                this.fInteger1 = value;
            }
        }
        
        public long aInteger2
        {
            get
            {
                return this.fInteger2;
            }
            set
            {
                this.fInteger2 = value;
            }
        }
        
        public double aDouble1
        {
            get
            {
                return this.fDouble1;
            }
            set
            {
                this.fDouble1 = value;
            }
        }
        
        public double aDouble2
        {
            get
            {
                return this.fDouble2;
            }
            set
            {
                this.fDouble2 = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // If CreateNativeAction returns null, no parameter is written and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // Each key here must match the key FromNativeAction reads, with the same value
                // type. For example, CardNo is written as a long and read with GetInt64.
                Module1.SetParameter(nativeAction, "ID", aID);
                Module1.SetParameter(nativeAction, "Name", aName);
                Module1.SetParameter(nativeAction, "FirstName", aFirstName);
                Module1.SetParameter(nativeAction, "Group", aGroup);
                Module1.SetParameter(nativeAction, "Info", aInfo);
                Module1.SetParameter(nativeAction, "CardNo", aCardNo);
                Module1.SetParameter(nativeAction, "Confidence", aConfidence);
                // Gender is written as an int because the decode side reads it with GetInt32 and
                // casts it back.
                Module1.SetParameter(nativeAction, "Gender", (int)aGender);
                Module1.SetParameter(nativeAction, "Age", aAge);
                // The channel value is passed directly, matching GetMediaChannel on the decode
                // side.
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "Time", aTime);
                Module1.SetParameter(nativeAction, "ResultDataSet", aResultDataSet);
                Module1.SetParameter(nativeAction, "String1", aString1);
                Module1.SetParameter(nativeAction, "String2", aString2);
                // The long slots are passed as longs to match the GetInt64 reads.
                Module1.SetParameter(nativeAction, "Integer1", aInteger1);
                Module1.SetParameter(nativeAction, "Integer2", aInteger2);
                Module1.SetParameter(nativeAction, "Double1", aDouble1);
                Module1.SetParameter(nativeAction, "Double2", aDouble2);
            }
            // The native action is returned without being released here.
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_FaceRecResult; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_FaceRecResult FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only a native action carrying ac_FaceRecResult is decoded. Any other action code
            // gives null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_FaceRecResult))
            {
                // Scalar reads use GetValueOrDefault, so missing numbers become 0 or 0.0 and a
                // missing time becomes its default. A stored zero and a missing parameter
                // therefore decode the same way. Strings, the channel and the array pass through
                // as the getters return them.
                GCore_Action_FaceRecResult action = new GCore_Action_FaceRecResult(
                    Module1.GetString(nativeAction, "ID"),
                    Module1.GetString(nativeAction, "Name"),
                    Module1.GetString(nativeAction, "FirstName"),
                    Module1.GetString(nativeAction, "Group"),
                    Module1.GetString(nativeAction, "Info"),
                    Module1.GetInt64(nativeAction, "CardNo").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Confidence").GetValueOrDefault(),
                    (ElleviaFRGender)Module1.GetInt32(nativeAction, "Gender").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Age").GetValueOrDefault(),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
                    Module1.GetVideoResultDataSet(nativeAction, "ResultDataSet"),
                    Module1.GetString(nativeAction, "String1"),
                    Module1.GetString(nativeAction, "String2"),
                    Module1.GetInt64(nativeAction, "Integer1").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "Integer2").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Double1").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Double2").GetValueOrDefault());
                // Properties are attached after construction because the reader is an instance
                // method on the new action.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Reached only for a native action of a different type.
            return null;
        }
    }
}
