/*
 * Holds an AI alarm action of six values: a rule resource, an object count, an object class, a
 * confidence, a detection mode and object data. It converts them to and from the native action
 * form. The constructor sets the action code and stores them unchecked. ToNativeAction writes each
 * value under a fixed key. FromNativeAction checks the action code, reads the keys back with
 * getters of the matching type, builds the object and attaches the native properties.
 */
using System.Runtime.CompilerServices;

namespace ALVEZO.Ellevia.Wrapper.Actions.VCAActions
{
    /// <summary>
    /// No member validates values, so null strings and any count or confidence are stored and sent
    /// as given.
    /// </summary>
    public class GCore_Action_GTectAIAlarm : ElleviaAction
    {
        #region Fields

        /// <summary>
        /// The rule is an ElleviaResourceID, written directly and read back with GetResource, not
        /// through an integer cast.
        /// </summary>
        private ElleviaResourceID fRule;
        /// <summary>
        /// The object count is an int read with GetInt32, so it decodes to 0 when missing.
        /// </summary>
        private int fObjectCount;
        private string fObjectClass;
        /// <summary>
        /// Confidence is a double here and is read with GetDouble. The face-recognition actions
        /// store their Confidence key as an int, so each class's getter follows its own field type.
        /// </summary>
        private double fConfidence;
        /// <summary>
        /// The detection mode is a string, not an enum, so it is stored and sent with no check on
        /// its content.
        /// </summary>
        private string fDetectionMode;
        /// <summary>
        /// The object data string is passed through unchanged.
        /// </summary>
        private string fObjectData;

        #endregion
        
        /// <summary>
        /// Sets ActionCode, then stores the six arguments unchecked.
        /// </summary>
        public GCore_Action_GTectAIAlarm(ElleviaResourceID initRule, int initObjectCount, string initObjectClass, double initConfidence, string initDetectionMode, string initObjectData)
        {   
            // An exception in the body disposes the base and is rethrown, so no object is
            // returned.
            try
            {
                this.ActionCode = GCoreActionCode.ac_GTectAIAlarm;
                
                this.fRule = initRule;
                this.fObjectCount = initObjectCount;
                this.fObjectClass = initObjectClass;
                this.fConfidence = initConfidence;
                this.fDetectionMode = initDetectionMode;
                this.fObjectData = initObjectData;
            }
            catch
            {
                // Dispose(true) runs on the base before the rethrow, which keeps the original
                // exception.
                base.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Each property is a pass-through. ToNativeAction reads the properties, so later changes
        /// are included.
        /// </summary>
        public ElleviaResourceID aRule
        {
            get
            {
                return this.fRule;
            }
            set
            {
                this.fRule = value;
            }
        }
        
        public int aObjectCount
        {
            get
            {
                return this.fObjectCount;
            }
            set
            {
                this.fObjectCount = value;
            }
        }
        
        public string aObjectClass
        {
            get
            {
                return this.fObjectClass;
            }
            set
            {
                this.fObjectClass = value;
            }
        }
        
        public double aConfidence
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
        
        public string aDetectionMode
        {
            get
            {
                return this.fDetectionMode;
            }
            set
            {
                this.fDetectionMode = value;
            }
        }
        
        public string aObjectData
        {
            get
            {
                return this.fObjectData;
            }
            set
            {
                this.fObjectData = value;
            }
        }
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null from CreateNativeAction skips every write and is returned unchanged.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // The rule is written as the resource value itself, matching GetResource on
                // decode.
                Module1.SetParameter(nativeAction, "Rule", aRule);
                Module1.SetParameter(nativeAction, "ObjectCount", aObjectCount);
                Module1.SetParameter(nativeAction, "ObjectClass", aObjectClass);
                // Written as a double to match the GetDouble read of this key.
                Module1.SetParameter(nativeAction, "Confidence", aConfidence);
                Module1.SetParameter(nativeAction, "DetectionMode", aDetectionMode);
                Module1.SetParameter(nativeAction, "ObjectData", aObjectData);
            }
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_GTectAIAlarm; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_GTectAIAlarm FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // Only ac_GTectAIAlarm is decoded, and any other code returns null.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_GTectAIAlarm))
            {
                // A missing ObjectCount becomes 0 and a missing Confidence becomes 0.0 through
                // GetValueOrDefault. The rule and strings pass through as the getters return them.
                GCore_Action_GTectAIAlarm action = new GCore_Action_GTectAIAlarm(
                    Module1.GetResource(nativeAction, "Rule"),
                    Module1.GetInt32(nativeAction, "ObjectCount").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "ObjectClass"),
                    Module1.GetDouble(nativeAction, "Confidence").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "DetectionMode"),
                    Module1.GetString(nativeAction, "ObjectData"));
                // Properties are attached after construction, replacing the object's initial
                // state.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
}
