/*
 * Carries a generic result record for an ac_VideoResult action: four Int64, four Int32, two
 * DateTimeOffset, two double and six string slots, a channel, and an array of
 * ElleviaVideoResultData. The constructor stores all twenty values, and ToNativeAction writes each
 * under a key named after its slot. FromNativeAction reads them back, with numeric and time slots
 * falling back to their type's default and the strings, channel and result array passed through as
 * returned. The array is held by reference, so the caller, the properties and ToNativeAction all
 * see the same array object.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.VideoActions
{
    #region Class Definition
    /// <summary>
    /// <para>Declaration of the class GCore_Action_VideoResult.</para> 
    /// </summary>
    /// 
    /// <summary>
    /// <para>This class inherits from ElleviaAction.</para>
    /// </summary>
    public class GCore_Action_VideoResult : ElleviaAction {
        #region Private fields
        /// <summary>
        /// The Int64 slots decode to 0 when their key has no value, so a stored 0 looks the same as
        /// an absent one.
        /// </summary>
        private Int64 _aInt64FieldA;
        private Int64 _aInt64FieldB;
        private Int64 _aInt64FieldC;
        private Int64 _aInt64FieldD;
        /// <summary>
        /// The Int32 slots follow the same rule: absent means 0 after decoding.
        /// </summary>
        private int _aInt32FieldA;
        private int _aInt32FieldB;
        private int _aInt32FieldC;
        private int _aInt32FieldD;
        /// <summary>
        /// Both date slots are copied in through locals in the constructor and decode to
        /// default(DateTimeOffset) when missing.
        /// </summary>
        private DateTimeOffset _aDateFieldA;
        private DateTimeOffset _aDateFieldB;
        /// <summary>
        /// The double slots decode to 0.0 when the native action has no value under their key.
        /// </summary>
        private double _aDoubleFieldA;
        private double _aDoubleFieldB;
        /// <summary>
        /// The six string slots are passed through unchanged both ways, and nothing here rejects
        /// null.
        /// </summary>
        private string _aStringFieldA;
        private string _aStringFieldB;
        private string _aStringFieldC;
        private string _aStringFieldD;
        private string _aStringFieldE;
        private string _aStringFieldF;
        /// <summary>
        /// The channel is copied from GetMediaChannel with no fallback applied.
        /// </summary>
        private ElleviaMediaChannelID _aChannel;
        /// <summary>
        /// An array reference shared with whoever passed it in, not a copy; changing an element
        /// after construction changes what ToNativeAction later writes.
        /// </summary>
        private ElleviaVideoResultData[] _aResultDataSet;
        #endregion Private Fields

        #region Constructor, Destructor
        /// <summary>
        /// <para>constructor</para> 
        /// </summary>
        public GCore_Action_VideoResult(
            Int64 initInt64FieldA, 
            Int64 initInt64FieldB, 
            Int64 initInt64FieldC, 
            Int64 initInt64FieldD, 
            int initInt32FieldA, 
            int initInt32FieldB, 
            int initInt32FieldC, 
            int initInt32FieldD, 
            DateTimeOffset initDateFieldA, 
            DateTimeOffset initDateFieldB, 
            double initDoubleFieldA, 
            double initDoubleFieldB, 
            string initStringFieldA, 
            string initStringFieldB, 
            string initStringFieldC, 
            string initStringFieldD, 
            string initStringFieldE, 
            string initStringFieldF, 
            ElleviaMediaChannelID initChannel, 
            ElleviaVideoResultData[] initResultDataSet ) {
            // If any assignment throws before the flag flips, the finally block disposes the base
            // object and the exception continues.
            bool fIsAutoDestruct = false;
            try {
				// FromNativeAction decodes only native actions carrying this code.
				ActionCode = GCoreActionCode.ac_VideoResult;
				_aInt64FieldA = initInt64FieldA;
				_aInt64FieldB = initInt64FieldB;
				_aInt64FieldC = initInt64FieldC;
				_aInt64FieldD = initInt64FieldD;
				_aInt32FieldA = initInt32FieldA;
				_aInt32FieldB = initInt32FieldB;
				_aInt32FieldC = initInt32FieldC;
				_aInt32FieldD = initInt32FieldD;
				// The DateFieldB local is declared before the DateFieldA one, but each date is
				// still copied into its own field, so the order has no effect on the stored
				// values.
				DateTimeOffset _fTempDateFieldB;
				DateTimeOffset _fTempDateFieldA = initDateFieldA;
				_aDateFieldA = _fTempDateFieldA;
				_fTempDateFieldB = initDateFieldB;
				_aDateFieldB = _fTempDateFieldB;
				_aDoubleFieldA = initDoubleFieldA;
				_aDoubleFieldB = initDoubleFieldB;
				_aStringFieldA = initStringFieldA;
				_aStringFieldB = initStringFieldB;
				_aStringFieldC = initStringFieldC;
				_aStringFieldD = initStringFieldD;
				_aStringFieldE = initStringFieldE;
				_aStringFieldF = initStringFieldF;
				_aChannel = initChannel;
				// The reference itself is stored, so the action and the caller share one array.
				_aResultDataSet = initResultDataSet;
				// Reached only after all twenty fields are filled.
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
        /// <para>Member variable aInt64FieldA.</para> 
        /// </summary>
        public Int64 aInt64FieldA {
            get { return _aInt64FieldA; }
            set { _aInt64FieldA = value; }
        }
        /// <summary>
        /// <para>Member variable aInt64FieldB.</para> 
        /// </summary>
        public Int64 aInt64FieldB {
            get { return _aInt64FieldB; }
            set { _aInt64FieldB = value; }
        }
        /// <summary>
        /// <para>Member variable aInt64FieldC.</para> 
        /// </summary>
        public Int64 aInt64FieldC {
            get { return _aInt64FieldC; }
            set { _aInt64FieldC = value; }
        }
        /// <summary>
        /// <para>Member variable aInt64FieldD.</para> 
        /// </summary>
        public Int64 aInt64FieldD {
            get { return _aInt64FieldD; }
            set { _aInt64FieldD = value; }
        }
        /// <summary>
        /// <para>Member variable aInt32FieldA.</para> 
        /// </summary>
        public int aInt32FieldA {
            get { return _aInt32FieldA; }
            set { _aInt32FieldA = value; }
        }
        /// <summary>
        /// <para>Member variable aInt32FieldB.</para> 
        /// </summary>
        public int aInt32FieldB {
            get { return _aInt32FieldB; }
            set { _aInt32FieldB = value; }
        }
        /// <summary>
        /// <para>Member variable aInt32FieldC.</para> 
        /// </summary>
        public int aInt32FieldC {
            get { return _aInt32FieldC; }
            set { _aInt32FieldC = value; }
        }
        /// <summary>
        /// <para>Member variable aInt32FieldD.</para> 
        /// </summary>
        public int aInt32FieldD {
            get { return _aInt32FieldD; }
            set { _aInt32FieldD = value; }
        }
        /// <summary>
        /// <para>Member variable aDateFieldA.</para> 
        /// </summary>
        public DateTimeOffset aDateFieldA {
            get { return _aDateFieldA; }
            set { _aDateFieldA = value; }
        }
        /// <summary>
        /// <para>Member variable aDateFieldB.</para> 
        /// </summary>
        public DateTimeOffset aDateFieldB {
            get { return _aDateFieldB; }
            set { _aDateFieldB = value; }
        }
        /// <summary>
        /// <para>Member variable aDoubleFieldA.</para> 
        /// </summary>
        public double aDoubleFieldA {
            get { return _aDoubleFieldA; }
            set { _aDoubleFieldA = value; }
        }
        /// <summary>
        /// <para>Member variable aDoubleFieldB.</para> 
        /// </summary>
        public double aDoubleFieldB {
            get { return _aDoubleFieldB; }
            set { _aDoubleFieldB = value; }
        }
        /// <summary>
        /// <para>Member variable aStringFieldA.</para> 
        /// </summary>
        public string aStringFieldA {
            get { return _aStringFieldA; }
            set { _aStringFieldA = value; }
        }
        /// <summary>
        /// <para>Member variable aStringFieldB.</para> 
        /// </summary>
        public string aStringFieldB {
            get { return _aStringFieldB; }
            set { _aStringFieldB = value; }
        }
        /// <summary>
        /// <para>Member variable aStringFieldC.</para> 
        /// </summary>
        public string aStringFieldC {
            get { return _aStringFieldC; }
            set { _aStringFieldC = value; }
        }
        /// <summary>
        /// <para>Member variable aStringFieldD.</para> 
        /// </summary>
        public string aStringFieldD {
            get { return _aStringFieldD; }
            set { _aStringFieldD = value; }
        }
        /// <summary>
        /// <para>Member variable aStringFieldE.</para> 
        /// </summary>
        public string aStringFieldE {
            get { return _aStringFieldE; }
            set { _aStringFieldE = value; }
        }
        /// <summary>
        /// <para>Member variable aStringFieldF.</para> 
        /// </summary>
        public string aStringFieldF {
            get { return _aStringFieldF; }
            set { _aStringFieldF = value; }
        }
        /// <summary>
        /// <para>Member variable aChannel.</para> 
        /// </summary>
        public ElleviaMediaChannelID aChannel {
            get { return _aChannel; }
            set { _aChannel = value; }
        }
        /// <summary>
        /// <para>Member variable aResultDataSet.</para> 
        /// </summary>
        public ElleviaVideoResultData[] aResultDataSet {
            // The getter returns the stored array itself, so a caller can change its elements in
            // place without using the setter.
            get { return _aResultDataSet; }
            set { _aResultDataSet = value; }
        }
        #endregion Properties
        /// <summary>
        /// Builds the native action of this action, with its values as parameters.
        /// </summary>
        public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
        {
            // A null from CreateNativeAction means nothing is written and null is returned.
            ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
            if (nativeAction != null)
            {
                // Each key string must match the one FromNativeAction reads, or that slot comes
                // back as its default.
                Module1.SetParameter(nativeAction, "Int64FieldA", aInt64FieldA);
                Module1.SetParameter(nativeAction, "Int64FieldB", aInt64FieldB);
                Module1.SetParameter(nativeAction, "Int64FieldC", aInt64FieldC);
                Module1.SetParameter(nativeAction, "Int64FieldD", aInt64FieldD);
                Module1.SetParameter(nativeAction, "Int32FieldA", aInt32FieldA);
                Module1.SetParameter(nativeAction, "Int32FieldB", aInt32FieldB);
                Module1.SetParameter(nativeAction, "Int32FieldC", aInt32FieldC);
                Module1.SetParameter(nativeAction, "Int32FieldD", aInt32FieldD);
                // The dates are written as DateTimeOffset values, which keep their offsets.
                Module1.SetParameter(nativeAction, "DateFieldA", aDateFieldA);
                Module1.SetParameter(nativeAction, "DateFieldB", aDateFieldB);
                Module1.SetParameter(nativeAction, "DoubleFieldA", aDoubleFieldA);
                Module1.SetParameter(nativeAction, "DoubleFieldB", aDoubleFieldB);
                Module1.SetParameter(nativeAction, "StringFieldA", aStringFieldA);
                Module1.SetParameter(nativeAction, "StringFieldB", aStringFieldB);
                Module1.SetParameter(nativeAction, "StringFieldC", aStringFieldC);
                Module1.SetParameter(nativeAction, "StringFieldD", aStringFieldD);
                Module1.SetParameter(nativeAction, "StringFieldE", aStringFieldE);
                Module1.SetParameter(nativeAction, "StringFieldF", aStringFieldF);
                Module1.SetParameter(nativeAction, "Channel", aChannel);
                // The whole array is passed under one key; FromNativeAction reads it back with
                // GetVideoResultDataSet.
                Module1.SetParameter(nativeAction, "ResultDataSet", aResultDataSet);
            }
            // The caller takes the native action; this method does not free it.
            return nativeAction;
        }

        /// <summary>
        /// Decodes the native action into a new GCore_Action_VideoResult; null when it holds another action.
        /// </summary>
        public static unsafe GCore_Action_VideoResult FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
        {
            // A native action with a different code is not decoded, and null is returned.
            if (Module1.IsAction(nativeAction, GCoreActionCode.ac_VideoResult))
            {
                // Example: a native action holding only "Int32FieldA" = 7 decodes to aInt32FieldA
                // 7, with every other Int64, Int32 and double slot at 0 and both dates at
                // default(DateTimeOffset). The string, channel and result-set getters are not
                // wrapped in GetValueOrDefault, so their results are stored as returned.
                GCore_Action_VideoResult action = new GCore_Action_VideoResult(
                    Module1.GetInt64(nativeAction, "Int64FieldA").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "Int64FieldB").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "Int64FieldC").GetValueOrDefault(),
                    Module1.GetInt64(nativeAction, "Int64FieldD").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Int32FieldA").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Int32FieldB").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Int32FieldC").GetValueOrDefault(),
                    Module1.GetInt32(nativeAction, "Int32FieldD").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "DateFieldA").GetValueOrDefault(),
                    Module1.GetDateTime(nativeAction, "DateFieldB").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "DoubleFieldA").GetValueOrDefault(),
                    Module1.GetDouble(nativeAction, "DoubleFieldB").GetValueOrDefault(),
                    Module1.GetString(nativeAction, "StringFieldA"),
                    Module1.GetString(nativeAction, "StringFieldB"),
                    Module1.GetString(nativeAction, "StringFieldC"),
                    Module1.GetString(nativeAction, "StringFieldD"),
                    Module1.GetString(nativeAction, "StringFieldE"),
                    Module1.GetString(nativeAction, "StringFieldF"),
                    Module1.GetMediaChannel(nativeAction, "Channel"),
                    Module1.GetVideoResultDataSet(nativeAction, "ResultDataSet"));
                // The generic properties are copied onto the object after all typed slots are set.
                action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
                return action;
            }
            return null;
        }
    }
    #endregion Class Definition
}
