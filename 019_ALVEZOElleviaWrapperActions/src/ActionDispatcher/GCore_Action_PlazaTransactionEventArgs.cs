/*
 * Turns a GCore_Action_PlazaTransaction into EventArgs by copying its thirteen members once in the
 * constructor. Nine members are strings: header, data type, plaza and lane numbers, operational
 * date, job and lane type, operation mode and other data. Three are optional integers, and one is
 * an optional DateTimeOffset. Every member sits in a private field behind a get/set property with
 * no checks or parsing.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.LogisticActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_PlazaTransactionEventArgs
	
	/// <summary>
    ///   Class GCore_Action_PlazaTransactionEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_PlazaTransactionEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_PlazaTransactionEventArgs EventArgs object
        /// </summary>
		public GCore_Action_PlazaTransactionEventArgs (GCore_Action_PlazaTransaction initAction)
		{
			this.aHeaderData = initAction.aHeaderData;
			this.aDataType = initAction.aDataType;
			// aPlazaNo and aLaneNo are strings despite their names, so leading zeros survive:
			// "007" stays "007", whereas an integer would hold 7. Comparing them as numbers needs
			// parsing by the caller.
			this.aPlazaNo = initAction.aPlazaNo;
			this.aLaneNo = initAction.aLaneNo;
			this.aJobNo = initAction.aJobNo;
			this.aCommonTrxnNo = initAction.aCommonTrxnNo;
			this.aTrxnNo = initAction.aTrxnNo;
			this.aBOJDateTime = initAction.aBOJDateTime;
			this.aOperationalDate = initAction.aOperationalDate;
			this.aJobType = initAction.aJobType;
			this.aLaneType = initAction.aLaneType;
			this.aOperationMode = initAction.aOperationMode;
			this.aOtherData = initAction.aOtherData;
		}		
		/// <summary>
		/// This constructor is private, so outside code can obtain an instance only through the
		/// action constructor, which assigns all thirteen fields.
		/// </summary>
		private GCore_Action_PlazaTransactionEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_PlazaTransactionEventArgs.aHeaderData 
        /// </summary>
		private System.String _aHeaderData;
		public System.String aHeaderData
		{
			get { return _aHeaderData; }
			set { _aHeaderData = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PlazaTransactionEventArgs.aDataType 
        /// </summary>
		private System.String _aDataType;
		public System.String aDataType
		{
			get { return _aDataType; }
			set { _aDataType = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PlazaTransactionEventArgs.aPlazaNo 
        /// </summary>
		private System.String _aPlazaNo;
		public System.String aPlazaNo
		{
			get { return _aPlazaNo; }
			set { _aPlazaNo = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PlazaTransactionEventArgs.aLaneNo 
        /// </summary>
		private System.String _aLaneNo;
		public System.String aLaneNo
		{
			get { return _aLaneNo; }
			set { _aLaneNo = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PlazaTransactionEventArgs.aJobNo 
        /// </summary>
		private Nullable<System.Int32> _aJobNo;
		public Nullable<System.Int32> aJobNo
		{
			get { return _aJobNo; }
			set { _aJobNo = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PlazaTransactionEventArgs.aCommonTrxnNo 
        /// </summary>
		private Nullable<System.Int64> _aCommonTrxnNo;
		/// <summary>
		/// aCommonTrxnNo is Int64, while aTrxnNo and aJobNo are Int32. aCommonTrxnNo can therefore
		/// exceed 2,147,483,647, and an unchecked cast to int would wrap: 2,147,483,648 becomes
		/// -2,147,483,648.
		/// </summary>
		public Nullable<System.Int64> aCommonTrxnNo
		{
			get { return _aCommonTrxnNo; }
			set { _aCommonTrxnNo = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PlazaTransactionEventArgs.aTrxnNo 
        /// </summary>
		private Nullable<System.Int32> _aTrxnNo;
		public Nullable<System.Int32> aTrxnNo
		{
			get { return _aTrxnNo; }
			set { _aTrxnNo = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PlazaTransactionEventArgs.aBOJDateTime 
        /// </summary>
		private Nullable<DateTimeOffset> _aBOJDateTime;
		/// <summary>
		/// aBOJDateTime is a nullable DateTimeOffset, while aOperationalDate is a plain string. The
		/// two are copied independently and never parsed or compared, so they can disagree.
		/// </summary>
		public Nullable<DateTimeOffset> aBOJDateTime
		{
			get { return _aBOJDateTime; }
			set { _aBOJDateTime = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PlazaTransactionEventArgs.aOperationalDate 
        /// </summary>
		private System.String _aOperationalDate;
		public System.String aOperationalDate
		{
			get { return _aOperationalDate; }
			set { _aOperationalDate = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PlazaTransactionEventArgs.aJobType 
        /// </summary>
		private System.String _aJobType;
		public System.String aJobType
		{
			get { return _aJobType; }
			set { _aJobType = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PlazaTransactionEventArgs.aLaneType 
        /// </summary>
		private System.String _aLaneType;
		public System.String aLaneType
		{
			get { return _aLaneType; }
			set { _aLaneType = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PlazaTransactionEventArgs.aOperationMode 
        /// </summary>
		private System.String _aOperationMode;
		public System.String aOperationMode
		{
			get { return _aOperationMode; }
			set { _aOperationMode = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_PlazaTransactionEventArgs.aOtherData 
        /// </summary>
		private System.String _aOtherData;
		/// <summary>
		/// aOtherData and aHeaderData hold text as delivered, with no length limit or format check,
		/// and a null stays null.
		/// </summary>
		public System.String aOtherData
		{
			get { return _aOtherData; }
			set { _aOtherData = value; }
		}
		
		#endregion
	}
	#endregion
	
}
