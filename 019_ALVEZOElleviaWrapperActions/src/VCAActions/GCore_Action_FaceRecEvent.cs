/*
 * Holds a face-recognition event made of 22 values and converts it to and from the native action
 * form. The constructor sets the action code and stores the values, and the paired properties read
 * and write them with no checks. ToNativeAction asks Module1 for a native action for this object
 * and writes each value under a fixed key, with the two enum values written as integers.
 * FromNativeAction first checks the native action's code. It then reads the same keys back with
 * getters of the matching type, builds a new object and copies the native properties onto it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// The values live only in private fields, and no setter validates them. A null string or a
    /// null array set here is passed unchanged to SetParameter by ToNativeAction.
    /// </summary>
    public class GCore_Action_FaceRecEvent : ElleviaAction
    {
        #region Fields

        /// <summary>
        /// The key strings in ToNativeAction and FromNativeAction are the only link between each
        /// field and its native parameter. Changing a key on one side alone breaks the round trip
        /// for that field.
        /// </summary>
        private string fName;
        private string fGroup;
        /// <summary>
        /// The channel is passed to SetParameter as the channel value itself and read back with
        /// GetMediaChannel. It does not go through an integer cast like the enum fields do.
        /// </summary>
        private ElleviaMediaChannelID fChannel;
        private string fPersonID;
        private string fExternalID;
        /// <summary>
        /// Confidence is an int here and is read with GetInt32. The AI alarm action stores its own
        /// Confidence key as a double and reads it with GetDouble, so the getter must follow each
        /// class's own field type.
        /// </summary>
        private int fConfidence;
        /// <summary>
        /// Gender crosses to the native side as an integer. A C# enum cast does not check
        /// membership, so an integer read back that matches no ElleviaFRGender member is still
        /// accepted as is.
        /// </summary>
        private ElleviaFRGender fGender;
        /// <summary>
        /// If the parameter is missing on decode, GetValueOrDefault gives 0. So a decoded age of 0
        /// can mean either a stored 0 or no Age parameter at all.
        /// </summary>
        private int fAge;
        private ElleviaFRIDClass fIDClass;
        /// <summary>
        /// The time is written as a DateTimeOffset but read back through
        /// GetDateTime(...).GetValueOrDefault(). A missing Time parameter therefore becomes the
        /// default value of the type GetDateTime wraps.
        /// </summary>
        private DateTimeOffset fTime;
        private string fInfo;
        private string fSite;
        /// <summary>
        /// Sentiment and liveness are doubles. Either one reads back as 0.0 when its parameter is
        /// missing.
        /// </summary>
        private double fSentiment;
        private double fLiveness;
        /// <summary>
        /// LivenessConfirmed, Smile and Mask are bools marked for one-byte marshalling on the
        /// constructor parameters and the property accessors. Each one decodes to false when its
        /// parameter is missing.
        /// </summary>
        private bool fLivenessConfirmed;
        private bool fSmile;
        private bool fMask;
        /// <summary>
        /// Direction is a free string, kept as given, including null.
        /// </summary>
        private string fDirection;
        private string fTagID;
        private string fExternalEventID;
        /// <summary>
        /// The external event type is an int read with GetInt32, so it defaults to 0 when missing.
        /// </summary>
        private int fExternalEventType;
        /// <summary>
        /// The field keeps the array reference given to the constructor or setter, and no copy is
        /// made. Changes the caller makes to the array's elements before ToNativeAction are what
        /// get sent.
        /// </summary>
        private ElleviaVideoResultData[] fResultDataSet;

        #endregion
        
        /// <summary>
        /// Sets ActionCode first and then stores every argument unchecked. For example,
        /// FromNativeAction passes GetInt32("Age").GetValueOrDefault(), so an action decoded
        /// without an Age parameter gets an fAge of 0.
        /// </summary>
        public GCore_Action_FaceRecEvent(string initName, string initGroup, ElleviaMediaChannelID initChannel, string initPersonID, string initExternalID, int initConfidence, ElleviaFRGender initGender, int initAge, ElleviaFRIDClass initIDClass, DateTimeOffset initTime, string initInfo, string initSite, double initSentiment, double initLiveness, [MarshalAs(UnmanagedType.U1)] bool initLivenessConfirmed, [MarshalAs(UnmanagedType.U1)] bool initSmile, [MarshalAs(UnmanagedType.U1)] bool initMask, string initDirection, string initTagID, string initExternalEventID, int initExternalEventType, ElleviaVideoResultData[] initResultDataSet)
        {   
            // If anything in the body throws, the handler below disposes the base part and
            // rethrows. The caller sees the original exception and never receives the object.
            try
            {
                // FromNativeAction checks this same action code with IsAction before decoding a
                // native action into this type.
                this.ActionCode = GCoreActionCode.ac_FaceRecEvent;
                
                this.fName = initName;
                this.fGroup = initGroup;
                this.fChannel = initChannel;
                this.fPersonID = initPersonID;
                this.fExternalID = initExternalID;
                this.fConfidence = initConfidence;
                this.fGender = initGender;
                this.fAge = initAge;
                this.fIDClass = initIDClass;
                this.fTime = initTime;
                this.fInfo = initInfo;
                this.fSite = initSite;
                this.fSentiment = initSentiment;
                this.fLiveness = initLiveness;
                this.fLivenessConfirmed = initLivenessConfirmed;
                this.fSmile = initSmile;
                this.fMask = initMask;
                this.fDirection = initDirection;
                this.fTagID = initTagID;
                this.fExternalEventID = initExternalEventID;
                this.fExternalEventType = initExternalEventType;
                this.fResultDataSet = initResultDataSet;
            }
            catch
            {
                // Dispose(true) runs on the base before the rethrow. The operand-less throw that
                // follows keeps the original exception and its stack trace.
                base.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Each property is a plain pass-through to its field. ToNativeAction reads the properties,
        /// not the fields, so a value set after construction is the one that gets sent.
        /// </summary>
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
        
        public string aPersonID
        {
            get
            {
                return this.fPersonID;
            }
            set
            {
                this.fPersonID = value;
            }
        }
        
        public string aExternalID
        {
            get
            {
                return this.fExternalID;
            }
            set
            {
                this.fExternalID = value;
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
        
        /// <summary>
        /// Any ElleviaFRGender value can be set, including a cast integer with no named member.
        /// ToNativeAction sends it as that integer.
        /// </summary>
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
        
        public ElleviaFRIDClass aIDClass
        {
            get
            {
                return this.fIDClass;
            }
            set
            {
                this.fIDClass = value;
            }
        }
        
        /// <summary>
        /// ToNativeAction writes this value under the Time key, and FromNativeAction reads that key
        /// back through GetDateTime.
        /// </summary>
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
        
        public string aSite
        {
            get
            {
                return this.fSite;
            }
            set
            {
                this.fSite = value;
            }
        }
        
        public double aSentiment
        {
            get
            {
                return this.fSentiment;
            }
            set
            {
                this.fSentiment = value;
            }
        }
        
        public double aLiveness
        {
            get
            {
                return this.fLiveness;
            }
            set
            {
                this.fLiveness = value;
            }
        }
        
        /// <summary>
        /// The U1 attributes on the getter's return value and the setter's parameter match the one
        /// on the constructor parameter, so the bool is marshalled as one byte either way.
        /// </summary>
        public bool aLivenessConfirmed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.fLivenessConfirmed;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.fLivenessConfirmed = value;
            }
        }
        
        public bool aSmile
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.fSmile;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.fSmile = value;
            }
        }
        
        public bool aMask
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return this.fMask;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                this.fMask = value;
            }
        }
        
        public string aDirection
        {
            get
            {
                return this.fDirection;
            }
            set
            {
                this.fDirection = value;
            }
        }
        
        public string aTagID
        {
            get
            {
                return this.fTagID;
            }
            set
            {
                this.fTagID = value;
            }
        }
        
        public string aExternalEventID
        {
            get
            {
                return this.fExternalEventID;
            }
            set
            {
                this.fExternalEventID = value;
            }
        }
        
        public int aExternalEventType
        {
            get
            {
                return this.fExternalEventType;
            }
            set
            {
                this.fExternalEventType = value;
            }
        }
        
        /// <summary>
        /// The getter returns the stored array itself. A caller can change its elements in place
        /// without calling the setter.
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
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // CreateNativeAction receives the whole object and may return null. In that case no
            // parameter is written and the null pointer goes back to the caller, who has to check
            // it.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // Each value is written under the key that FromNativeAction reads with the getter
                // of the matching type. The order of these calls has no effect on the keys.
                Module1.SetParameter(nativeAction, "Name", aName);
                Module1.SetParameter(nativeAction, "Group", aGroup);
                // The channel value is passed directly, matching GetMediaChannel on the decode
                // side.
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                Module1.SetParameter(nativeAction, "PersonID", aPersonID);
                Module1.SetParameter(nativeAction, "ExternalID", aExternalID);
                Module1.SetParameter(nativeAction, "Confidence", aConfidence);
                // Enum values are written as int so that GetInt32 can read them back. For example,
                // a gender with underlying value 2 is stored as 2 and cast back to the same
                // member.
                Module1.SetParameter(nativeAction, "Gender", (int)aGender);
                Module1.SetParameter(nativeAction, "Age", aAge);
                Module1.SetParameter(nativeAction, "IDClass", (int)aIDClass);
                // The DateTimeOffset goes in unchanged, and FromNativeAction reads this key
                // through GetDateTime.
                Module1.SetParameter(nativeAction, "Time", aTime);
                Module1.SetParameter(nativeAction, "Info", aInfo);
                Module1.SetParameter(nativeAction, "Site", aSite);
                Module1.SetParameter(nativeAction, "Sentiment", aSentiment);
                Module1.SetParameter(nativeAction, "Liveness", aLiveness);
                // The three bools are written as read through their U1-marshalled getters.
                Module1.SetParameter(nativeAction, "LivenessConfirmed", aLivenessConfirmed);
                Module1.SetParameter(nativeAction, "Smile", aSmile);
                Module1.SetParameter(nativeAction, "Mask", aMask);
                Module1.SetParameter(nativeAction, "Direction", aDirection);
                Module1.SetParameter(nativeAction, "TagID", aTagID);
                Module1.SetParameter(nativeAction, "ExternalEventID", aExternalEventID);
                Module1.SetParameter(nativeAction, "ExternalEventType", aExternalEventType);
                // The array reference is passed as held, and a null array is passed as null.
                Module1.SetParameter(nativeAction, "ResultDataSet", aResultDataSet);
            }
            // The native action is not released in this method, so it stays with the caller.
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_FaceRecEvent; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_FaceRecEvent FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // IsAction gates decoding on the action code. A native action of any other type
            // returns null instead of a half-filled object.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_FaceRecEvent))
            {
                // Arguments are evaluated left to right, one getter per key. The scalar getters
                // return nullable values, and GetValueOrDefault turns a missing one into 0, 0.0,
                // false or the default time. Strings, the channel and the result array are passed
                // on exactly as their getters return them.
                GCore_Action_FaceRecEvent action = new GCore_Action_FaceRecEvent(
                    Module1.GetString(nativeAction, "Name"),
                    Module1.GetString(nativeAction, "Group"),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetString(nativeAction, "PersonID"),
                    Module1.GetString(nativeAction, "ExternalID"),
                    Module1.GetInt32(nativeAction, "Confidence").GetValueOrDefault(),
                    (ElleviaFRGender)Module1.GetInt32(nativeAction, "Gender").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Age").GetValueOrDefault(),
                    (ElleviaFRIDClass)Module1.GetInt32(nativeAction, "IDClass").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "Time").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Info"),
                    Module1.GetString(nativeAction, "Site"),
                    Module1.GetDouble(nativeAction, "Sentiment").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "Liveness").GetValueOrDefault(),
                    Module1.GetBoolean(nativeAction, "LivenessConfirmed").GetValueOrDefault(),
                    Module1.GetBoolean(nativeAction, "Smile").GetValueOrDefault(),
                    Module1.GetBoolean(nativeAction, "Mask").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "Direction"),
                    Module1.GetString(nativeAction, "TagID"),
                    Module1.GetString(nativeAction, "ExternalEventID"),
                    Module1.GetInt32(nativeAction, "ExternalEventType").GetValueOrDefault(),
                    Module1.GetVideoResultDataSet(nativeAction, "ResultDataSet"));
                // Properties are copied only after construction, because
                // GetPropertiesFromNativeAction is an instance method on the new object. This
                // assignment replaces whatever Properties held after the constructor ran.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            // Reached only when the native action carries a different action code.
            return null;
        }
    }
}
