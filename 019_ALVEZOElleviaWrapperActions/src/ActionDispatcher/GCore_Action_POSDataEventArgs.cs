/*
 * Carries one GCore_Action_POSData as event data. It holds a POS name, a timestamp, article text,
 * an optional price, unit count and price per unit, and five free text lines. The constructor
 * copies the eleven members once. Each is then held in a private field behind a get/set property
 * that stores any value.
 */
using System;
using System.Collections.Generic;
using ALVEZO.Ellevia.Wrapper.Actions.POSActions;

namespace ALVEZO.Ellevia.Wrapper.Actions.ActionDispatcher
{
	#region GCore_Action_POSDataEventArgs
	
	/// <summary>
    ///   Class GCore_Action_POSDataEventArgs (extends EventArgs)
    /// </summary>
	public class GCore_Action_POSDataEventArgs : EventArgs
	{
		// Construktor
		/// <summary>
        /// 	Create an instance of the GCore_Action_POSDataEventArgs EventArgs object
        /// </summary>
		public GCore_Action_POSDataEventArgs (GCore_Action_POSData initAction)
		{
			// Members are copied by name. The three Nullable members keep their empty state, so an
			// action member without a value is also without a value here.
			this.aPOSName = initAction.aPOSName;
			this.aTimeStamp = initAction.aTimeStamp;
			this.aArticle = initAction.aArticle;
			this.aPrice = initAction.aPrice;
			this.aUnits = initAction.aUnits;
			this.aPricePerUnit = initAction.aPricePerUnit;
			this.aLine1 = initAction.aLine1;
			this.aLine2 = initAction.aLine2;
			this.aLine3 = initAction.aLine3;
			this.aLine4 = initAction.aLine4;
			this.aLine5 = initAction.aLine5;
		}		
		private GCore_Action_POSDataEventArgs()
		{
		}
		
		#region List of all attributes/properties
    
		/// <summary> 
        /// 	Property TGCore_Action_POSDataEventArgs.aPOSName 
        /// </summary>
		private System.String _aPOSName;
		public System.String aPOSName
		{
			get { return _aPOSName; }
			set { _aPOSName = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_POSDataEventArgs.aTimeStamp 
        /// </summary>
		private DateTimeOffset _aTimeStamp;
		public DateTimeOffset aTimeStamp
		{
			get { return _aTimeStamp; }
			set { _aTimeStamp = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_POSDataEventArgs.aArticle 
        /// </summary>
		private System.String _aArticle;
		public System.String aArticle
		{
			get { return _aArticle; }
			set { _aArticle = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_POSDataEventArgs.aPrice 
        /// </summary>
		private Nullable<System.Double> _aPrice;
		/// <summary>
		/// aPrice, aUnits and aPricePerUnit are each nullable on their own and are not checked
		/// against each other. For example, 3 units at 1.50 each with an aPrice of 4.00 are kept as
		/// given. Doubles also round, so 3 * 1.1 yields 3.3000000000000003 and an exact == test
		/// against a price can fail.
		/// </summary>
		public Nullable<System.Double> aPrice
		{
			get { return _aPrice; }
			set { _aPrice = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_POSDataEventArgs.aUnits 
        /// </summary>
		private Nullable<System.Int32> _aUnits;
		/// <summary>
		/// aUnits is a whole Int32, so fractional quantities cannot be represented. With no value,
		/// aUnits.GetValueOrDefault() is 0.
		/// </summary>
		public Nullable<System.Int32> aUnits
		{
			get { return _aUnits; }
			set { _aUnits = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_POSDataEventArgs.aPricePerUnit 
        /// </summary>
		private Nullable<System.Double> _aPricePerUnit;
		public Nullable<System.Double> aPricePerUnit
		{
			get { return _aPricePerUnit; }
			set { _aPricePerUnit = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_POSDataEventArgs.aLine1 
        /// </summary>
		private System.String _aLine1;
		/// <summary>
		/// aLine1 to aLine5 are five fixed string slots rather than a list. There is no property
		/// for a sixth line, and each slot may be null.
		/// </summary>
		public System.String aLine1
		{
			get { return _aLine1; }
			set { _aLine1 = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_POSDataEventArgs.aLine2 
        /// </summary>
		private System.String _aLine2;
		public System.String aLine2
		{
			get { return _aLine2; }
			set { _aLine2 = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_POSDataEventArgs.aLine3 
        /// </summary>
		private System.String _aLine3;
		public System.String aLine3
		{
			get { return _aLine3; }
			set { _aLine3 = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_POSDataEventArgs.aLine4 
        /// </summary>
		private System.String _aLine4;
		public System.String aLine4
		{
			get { return _aLine4; }
			set { _aLine4 = value; }
		}
		
		/// <summary> 
        /// 	Property TGCore_Action_POSDataEventArgs.aLine5 
        /// </summary>
		private System.String _aLine5;
		public System.String aLine5
		{
			get { return _aLine5; }
			set { _aLine5 = value; }
		}
		
		#endregion
	}
	#endregion
	
}
