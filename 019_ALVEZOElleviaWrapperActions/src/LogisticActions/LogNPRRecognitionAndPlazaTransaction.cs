/*
 * Wraps a plate-recognition record and a plaza transaction record as ElleviaAction subclasses that
 * convert to and from a native CElleviaAction. The constructor tags each object with its
 * GCoreActionCode and stores the arguments. ToNativeAction writes each value under a fixed name,
 * and FromNativeAction checks the code and rebuilds the object from those names in constructor
 * order. Most values are strings or Nullable, so an unset value can stay null. The channel is held
 * as a plain ElleviaMediaChannelID and read with GetMediaChannel.
 */
using System;
using ALVEZO.Ellevia.Wrapper ;

namespace ALVEZO.Ellevia.Wrapper.Actions.LogisticActions
{
	/// <summary>
	/// Holds one recognition as seven values. Restriction is an enum sent as int?, and Channel is
	/// the only value not held as a string or Nullable.
	/// </summary>
	public class GCore_Action_LogNPRRecognition
		: ElleviaAction
	{
		/// <summary>
		/// Stores arguments as given. FromNativeAction calls this with values in the same order, so
		/// the string parameters PlateNo, Country and Category must not be reordered, since a swap
		/// would still compile.
		/// </summary>
		public	GCore_Action_LogNPRRecognition(System.String initPlateNo, System.Nullable <System.Int64> initHash, System.String initCountry, ElleviaMediaChannelID initChannel, System.Nullable <System.DateTimeOffset> initTimeStamp, System.Nullable <ElleviaPlcNPRRestriction> initRestriction, System.String initCategory		)
		{
			bool success = false ;
			try
			{
			    // FromNativeAction recognises this class by ac_LogNPRRecognition, so the code set
			    // here and the one checked there must match.
			    ActionCode = GCoreActionCode.ac_LogNPRRecognition ;
				this.plateNo = initPlateNo;
				this.hash = initHash;
				this.country = initCountry;
				this.channel = initChannel;
				this.timeStamp = initTimeStamp;
				this.restriction = initRestriction;
				this.category = initCategory;
				success = true ;
			}
			finally
			{
				// Only an exception before the last assignment leaves success false; the base is
				// then disposed with Dispose(true).
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		public System.String aPlateNo {
			get {
				return this.plateNo;
			}
			set {
				this.plateNo = value;
			}
		}
		private System.String plateNo;

		/// <summary>
		/// A nullable Int64 that is only carried, written as long? and read with GetInt64. Nothing
		/// is computed from it here.
		/// </summary>
		public System.Nullable <System.Int64> aHash {
			get {
				return this.hash;
			}
			set {
				this.hash = value;
			}
		}
		private System.Nullable <System.Int64> hash;

		public System.String aCountry {
			get {
				return this.country;
			}
			set {
				this.country = value;
			}
		}
		private System.String country;

		public ElleviaMediaChannelID aChannel {
			get {
				return this.channel;
			}
			set {
				this.channel = value;
			}
		}
		private ElleviaMediaChannelID channel;

		public System.Nullable <System.DateTimeOffset> aTimeStamp {
			get {
				return this.timeStamp;
			}
			set {
				this.timeStamp = value;
			}
		}
		private System.Nullable <System.DateTimeOffset> timeStamp;

		public System.Nullable <ElleviaPlcNPRRestriction> aRestriction {
			get {
				return this.restriction;
			}
			set {
				this.restriction = value;
			}
		}
		private System.Nullable <ElleviaPlcNPRRestriction> restriction;

		public System.String aCategory {
			get {
				return this.category;
			}
			set {
				this.category = value;
			}
		}
		private System.String category;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "PlateNo", aPlateNo);
				Module1.SetParameter(nativeAction, "Hash", aHash);
				Module1.SetParameter(nativeAction, "Country", aCountry);
				// Channel goes through SetParameter without a cast and comes back through
				// GetMediaChannel, so it keeps its own type on both sides.
				Module1.SetParameter(nativeAction, "Channel", aChannel);
				Module1.SetParameter(nativeAction, "TimeStamp", aTimeStamp);
				// Restriction is cast to int?, so null stays null. On decoding, any integer is
				// cast back, even one no ElleviaPlcNPRRestriction member defines.
				Module1.SetParameter(nativeAction, "Restriction", (int?)aRestriction);
				Module1.SetParameter(nativeAction, "Category", aCategory);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_LogNPRRecognition; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_LogNPRRecognition FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Any native action without ac_LogNPRRecognition gives null.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_LogNPRRecognition))
			{
				// Values are read by the names ToNativeAction wrote and passed positionally.
				// Unlike the plain-integer command classes, nothing here is defaulted, so null
				// reads stay null.
				GCore_Action_LogNPRRecognition action = new GCore_Action_LogNPRRecognition(
					Module1.GetString(nativeAction, "PlateNo"),
					Module1.GetInt64(nativeAction, "Hash"),
					Module1.GetString(nativeAction, "Country"),
					Module1.GetMediaChannel(nativeAction, "Channel"),
					Module1.GetDateTime(nativeAction, "TimeStamp"),
					(System.Nullable<ElleviaPlcNPRRestriction>)Module1.GetInt32(nativeAction, "Restriction"),
					Module1.GetString(nativeAction, "Category"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

	/// <summary>
	/// Carries thirteen values, mostly strings. Only JobNo and TrxnNo (Int32), CommonTrxnNo (Int64)
	/// and BOJDateTime are typed, and all of these are Nullable. OperationalDate stays a string and
	/// is not parsed.
	/// </summary>
	public class GCore_Action_PlazaTransaction
		: ElleviaAction
	{
		/// <summary>
		/// Nine string parameters sit among the typed ones. Since FromNativeAction passes values by
		/// position, swapping two string parameters would compile and exchange their contents.
		/// </summary>
		public	GCore_Action_PlazaTransaction(System.String initHeaderData, System.String initDataType, System.String initPlazaNo, System.String initLaneNo, System.Nullable <System.Int32> initJobNo, System.Nullable <System.Int64> initCommonTrxnNo, System.Nullable <System.Int32> initTrxnNo, System.Nullable <System.DateTimeOffset> initBOJDateTime, System.String initOperationalDate, System.String initJobType, System.String initLaneType, System.String initOperationMode, System.String initOtherData		)
		{
			bool success = false ;
			try
			{
			    // ac_PlazaTransaction is the code that FromNativeAction checks before decoding.
			    ActionCode = GCoreActionCode.ac_PlazaTransaction ;
				this.headerData = initHeaderData;
				this.dataType = initDataType;
				this.plazaNo = initPlazaNo;
				this.laneNo = initLaneNo;
				this.jobNo = initJobNo;
				this.commonTrxnNo = initCommonTrxnNo;
				this.trxnNo = initTrxnNo;
				this.bojDateTime = initBOJDateTime;
				this.operationalDate = initOperationalDate;
				this.jobType = initJobType;
				this.laneType = initLaneType;
				this.operationMode = initOperationMode;
				this.otherData = initOtherData;
				success = true ;
			}
			finally
			{
				if ( ! success )
				{
					base.Dispose( true ) ;
				}
			}
		}

		public System.String aHeaderData {
			get {
				return this.headerData;
			}
			set {
				this.headerData = value;
			}
		}
		private System.String headerData;

		public System.String aDataType {
			get {
				return this.dataType;
			}
			set {
				this.dataType = value;
			}
		}
		private System.String dataType;

		public System.String aPlazaNo {
			get {
				return this.plazaNo;
			}
			set {
				this.plazaNo = value;
			}
		}
		private System.String plazaNo;

		public System.String aLaneNo {
			get {
				return this.laneNo;
			}
			set {
				this.laneNo = value;
			}
		}
		private System.String laneNo;

		public System.Nullable <System.Int32> aJobNo {
			get {
				return this.jobNo;
			}
			set {
				this.jobNo = value;
			}
		}
		private System.Nullable <System.Int32> jobNo;

		/// <summary>
		/// CommonTrxnNo is the only Int64 in the class and is read with GetInt64, while JobNo and
		/// TrxnNo use GetInt32.
		/// </summary>
		public System.Nullable <System.Int64> aCommonTrxnNo {
			get {
				return this.commonTrxnNo;
			}
			set {
				this.commonTrxnNo = value;
			}
		}
		private System.Nullable <System.Int64> commonTrxnNo;

		public System.Nullable <System.Int32> aTrxnNo {
			get {
				return this.trxnNo;
			}
			set {
				this.trxnNo = value;
			}
		}
		private System.Nullable <System.Int32> trxnNo;

		public System.Nullable <System.DateTimeOffset> aBOJDateTime {
			get {
				return this.bojDateTime;
			}
			set {
				this.bojDateTime = value;
			}
		}
		private System.Nullable <System.DateTimeOffset> bojDateTime;

		public System.String aOperationalDate {
			get {
				return this.operationalDate;
			}
			set {
				this.operationalDate = value;
			}
		}
		private System.String operationalDate;

		public System.String aJobType {
			get {
				return this.jobType;
			}
			set {
				this.jobType = value;
			}
		}
		private System.String jobType;

		public System.String aLaneType {
			get {
				return this.laneType;
			}
			set {
				this.laneType = value;
			}
		}
		private System.String laneType;

		public System.String aOperationMode {
			get {
				return this.operationMode;
			}
			set {
				this.operationMode = value;
			}
		}
		private System.String operationMode;

		public System.String aOtherData {
			get {
				return this.otherData;
			}
			set {
				this.otherData = value;
			}
		}
		private System.String otherData;
		/// <summary>
		/// Builds the native action of this action, with its values as parameters.
		/// </summary>
		public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
		{
			ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
			if (nativeAction != null)
			{
				Module1.SetParameter(nativeAction, "HeaderData", aHeaderData);
				Module1.SetParameter(nativeAction, "DataType", aDataType);
				Module1.SetParameter(nativeAction, "PlazaNo", aPlazaNo);
				Module1.SetParameter(nativeAction, "LaneNo", aLaneNo);
				Module1.SetParameter(nativeAction, "JobNo", aJobNo);
				Module1.SetParameter(nativeAction, "CommonTrxnNo", aCommonTrxnNo);
				Module1.SetParameter(nativeAction, "TrxnNo", aTrxnNo);
				// BOJDateTime travels as DateTimeOffset? and is read back through GetDateTime.
				Module1.SetParameter(nativeAction, "BOJDateTime", aBOJDateTime);
				Module1.SetParameter(nativeAction, "OperationalDate", aOperationalDate);
				Module1.SetParameter(nativeAction, "JobType", aJobType);
				Module1.SetParameter(nativeAction, "LaneType", aLaneType);
				Module1.SetParameter(nativeAction, "OperationMode", aOperationMode);
				// Every name written here is read back by the same string in FromNativeAction, so
				// a rename must change both.
				Module1.SetParameter(nativeAction, "OtherData", aOtherData);
			}
			return nativeAction;
		}

		/// <summary>
		/// Decodes the native action into a new GCore_Action_PlazaTransaction; null when it holds another action.
		/// </summary>
		public static unsafe GCore_Action_PlazaTransaction FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
		{
			// Returns null unless the native action carries ac_PlazaTransaction.
			if (Module1.IsAction(nativeAction, GCoreActionCode.ac_PlazaTransaction))
			{
				// Thirteen reads in constructor order. No value is defaulted, so null numbers and
				// dates stay null, and strings are passed as read.
				GCore_Action_PlazaTransaction action = new GCore_Action_PlazaTransaction(
					Module1.GetString(nativeAction, "HeaderData"),
					Module1.GetString(nativeAction, "DataType"),
					Module1.GetString(nativeAction, "PlazaNo"),
					Module1.GetString(nativeAction, "LaneNo"),
					Module1.GetInt32(nativeAction, "JobNo"),
					Module1.GetInt64(nativeAction, "CommonTrxnNo"),
					Module1.GetInt32(nativeAction, "TrxnNo"),
					Module1.GetDateTime(nativeAction, "BOJDateTime"),
					Module1.GetString(nativeAction, "OperationalDate"),
					Module1.GetString(nativeAction, "JobType"),
					Module1.GetString(nativeAction, "LaneType"),
					Module1.GetString(nativeAction, "OperationMode"),
					Module1.GetString(nativeAction, "OtherData"));
				action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
				return action;
			}
			return null;
		}
	}

}
