using System;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.PLC.Enums;

namespace ALVEZO.Ellevia.Actions.POS
{
	using System = global::System;
	/// <summary>
	/// extended pos data from a pos system
    /// </summary>
	public class POSDataEx : ElleviaAction
	{
		/// <summary>
		/// Creates a new POSDataEx action
		/// with mandatory parameters
		/// </summary>
		public POSDataEx(System.String POSName, System.DateTimeOffset TimeStamp, System.Int32 UserID, System.String Username, System.String Actiontype)
			: base("POSDataEx")
		{
			// Each mandatory value goes through its property setter, so all five parameters are
			// marked set as soon as this constructor returns. The parameterless constructor leaves
			// them unset.
			this.POSName = POSName;
			this.TimeStamp = TimeStamp;
			this.UserID = UserID;
			this.Username = Username;
			this.Actiontype = Actiontype;
		}


		/// <summary>
		/// Creates a new POSDataEx action
		/// All parameters except the mandatory parameters are optional
		/// and have to be set after construction
		/// </summary>
		public POSDataEx()
			: base("POSDataEx")
		{
		}

		/// <summary>
		/// Intended for internal use.
		/// Create a POSDataEx from an native action object.
		/// </summary>
		public POSDataEx(IGCoreAction nativeAction)
			: base(nativeAction)
		{
		}

		/// <summary>
		/// Returns true if the parameter POSName of this POSDataEx is set.
		/// POSName contains the POS name
		/// </summary>
		public bool POSNameExists() { return Parameters["POSName"].Exists(); }
		/// <summary>
		/// POSName contains the POS name
		/// </summary>
		public System.String POSName
		{
			// The key "POSName" must match in the getter, the setter and POSNameExists. A typo in
			// one of them reads or tests a different parameter than the one written.
			get { return Parameters["POSName"].AsString(); }
			set { Parameters["POSName"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter TimeStamp of this POSDataEx is set.
		/// TimeStamp contains the timestamp for the event (or action event resp.) generation
		/// </summary>
		public bool TimeStampExists() { return Parameters["TimeStamp"].Exists(); }
		/// <summary>
		/// TimeStamp contains the timestamp for the event (or action event resp.) generation
		/// </summary>
		public System.DateTimeOffset TimeStamp
		{
			// The value is stored as a DateTimeOffset through the DateTime accessors. Test
			// TimeStampExists before trusting it on an object built without arguments.
			get { return Parameters["TimeStamp"].AsDateTime(); }
			set { Parameters["TimeStamp"].SetAsDateTime(value); }
		}

		/// <summary>
		/// Returns true if the parameter Article of this POSDataEx is set.
		/// Article contains the article identification of speech output (e.g. "232", "46" or "T123")
		/// </summary>
		public bool ArticleExists() { return Parameters["Article"].Exists(); }
		/// <summary>
		/// Article contains the article identification of speech output (e.g. "232", "46" or "T123")
		/// </summary>
		public System.String Article
		{
			get { return Parameters["Article"].AsString(); }
			set { Parameters["Article"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter Price of this POSDataEx is set.
		/// Price contains the price amount of the article
		/// </summary>
		public bool PriceExists() { return Parameters["Price"].Exists(); }
		/// <summary>
		/// Price contains the price amount of the article
		/// </summary>
		public System.Double Price
		{
			// Price, PricePerUnit and Units are stored independently. Nothing here checks that
			// Price equals Units times PricePerUnit, for example 3 units at 1.5 giving 4.5.
			get { return Parameters["Price"].AsNumericFloat(); }
			set { Parameters["Price"].SetAsNumericFloat(value); }
		}

		/// <summary>
		/// Returns true if the parameter Units of this POSDataEx is set.
		/// Units contains the amount of units of the article
		/// </summary>
		public bool UnitsExists() { return Parameters["Units"].Exists(); }
		/// <summary>
		/// Units contains the amount of units of the article
		/// </summary>
		public System.Int32 Units
		{
			// A whole count stored as a 32-bit value. Fractional quantities can only travel in
			// Price or PricePerUnit.
			get { return Parameters["Units"].AsNumeric32Bit(); }
			set { Parameters["Units"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter PricePerUnit of this POSDataEx is set.
		/// PricePerUnit contains price per unit
		/// </summary>
		public bool PricePerUnitExists() { return Parameters["PricePerUnit"].Exists(); }
		/// <summary>
		/// PricePerUnit contains price per unit
		/// </summary>
		public System.Double PricePerUnit
		{
			get { return Parameters["PricePerUnit"].AsNumericFloat(); }
			set { Parameters["PricePerUnit"].SetAsNumericFloat(value); }
		}

		/// <summary>
		/// Returns true if the parameter Line1 of this POSDataEx is set.
		/// Line1 contains line 1
		/// </summary>
		public bool Line1Exists() { return Parameters["Line1"].Exists(); }
		/// <summary>
		/// Line1 contains line 1
		/// </summary>
		public System.String Line1
		{
			// Line1 to Line5 are five separate string parameters with no shared list. Adding a
			// sixth line needs a new key and a new property.
			get { return Parameters["Line1"].AsString(); }
			set { Parameters["Line1"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter Line2 of this POSDataEx is set.
		/// Line2 contains line 2
		/// </summary>
		public bool Line2Exists() { return Parameters["Line2"].Exists(); }
		/// <summary>
		/// Line2 contains line 2
		/// </summary>
		public System.String Line2
		{
			get { return Parameters["Line2"].AsString(); }
			set { Parameters["Line2"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter Line3 of this POSDataEx is set.
		/// Line3 contains line 3
		/// </summary>
		public bool Line3Exists() { return Parameters["Line3"].Exists(); }
		/// <summary>
		/// Line3 contains line 3
		/// </summary>
		public System.String Line3
		{
			get { return Parameters["Line3"].AsString(); }
			set { Parameters["Line3"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter Line4 of this POSDataEx is set.
		/// Line4 contains line 4
		/// </summary>
		public bool Line4Exists() { return Parameters["Line4"].Exists(); }
		/// <summary>
		/// Line4 contains line 4
		/// </summary>
		public System.String Line4
		{
			get { return Parameters["Line4"].AsString(); }
			set { Parameters["Line4"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter Line5 of this POSDataEx is set.
		/// Line5 contains line 5
		/// </summary>
		public bool Line5Exists() { return Parameters["Line5"].Exists(); }
		/// <summary>
		/// Line5 contains line 5
		/// </summary>
		public System.String Line5
		{
			get { return Parameters["Line5"].AsString(); }
			set { Parameters["Line5"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter UserID of this POSDataEx is set.
		/// UserID contains the unique identification number of the pos-user
		/// </summary>
		public bool UserIDExists() { return Parameters["UserID"].Exists(); }
		/// <summary>
		/// UserID contains the unique identification number of the pos-user
		/// </summary>
		public System.Int32 UserID
		{
			// UserID and Username are set separately. Nothing here keeps them consistent with each
			// other.
			get { return Parameters["UserID"].AsNumeric32Bit(); }
			set { Parameters["UserID"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter Username of this POSDataEx is set.
		/// Username contains the username of the pos-user
		/// </summary>
		public bool UsernameExists() { return Parameters["Username"].Exists(); }
		/// <summary>
		/// Username contains the username of the pos-user
		/// </summary>
		public System.String Username
		{
			get { return Parameters["Username"].AsString(); }
			set { Parameters["Username"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter Actiontype of this POSDataEx is set.
		/// Actiontype contains the type of POS action e.g. Orderstart, Orderend etc
		/// </summary>
		public bool ActiontypeExists() { return Parameters["Actiontype"].Exists(); }
		/// <summary>
		/// Actiontype contains the type of POS action e.g. Orderstart, Orderend etc
		/// </summary>
		public System.String Actiontype
		{
			// Actiontype is free text, not an enum. Values such as Orderstart are compared by
			// whatever reads this string.
			get { return Parameters["Actiontype"].AsString(); }
			set { Parameters["Actiontype"].SetAsString(value); }
		}

		/// <summary>
		/// Returns true if the parameter Int32FieldC of this POSDataEx is set.
		/// Int32FieldC contains an user specified 32-bit value
		/// </summary>
		public bool Int32FieldCExists() { return Parameters["Int32FieldC"].Exists(); }
		/// <summary>
		/// Int32FieldC contains an user specified 32-bit value
		/// </summary>
		public System.Int32 Int32FieldC
		{
			// The free fields carry no meaning in this class. Sender and receiver must agree on
			// what C, D and the 64-bit A to D hold.
			get { return Parameters["Int32FieldC"].AsNumeric32Bit(); }
			set { Parameters["Int32FieldC"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter Int32FieldD of this POSDataEx is set.
		/// Int32FieldD contains an user specified 32-bit value
		/// </summary>
		public bool Int32FieldDExists() { return Parameters["Int32FieldD"].Exists(); }
		/// <summary>
		/// Int32FieldD contains an user specified 32-bit value
		/// </summary>
		public System.Int32 Int32FieldD
		{
			get { return Parameters["Int32FieldD"].AsNumeric32Bit(); }
			set { Parameters["Int32FieldD"].SetAsNumeric32Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter Int64FieldA of this POSDataEx is set.
		/// Int64FieldA contains an user specified 64-bit value
		/// </summary>
		public bool Int64FieldAExists() { return Parameters["Int64FieldA"].Exists(); }
		/// <summary>
		/// Int64FieldA contains an user specified 64-bit value
		/// </summary>
		public System.Int64 Int64FieldA
		{
			// The 64-bit fields use the 64-bit accessors. Writing one through a 32-bit accessor
			// would store it under a different value type.
			get { return Parameters["Int64FieldA"].AsNumeric64Bit(); }
			set { Parameters["Int64FieldA"].SetAsNumeric64Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter Int64FieldB of this POSDataEx is set.
		/// Int64FieldB contains an user specified 64-bit value
		/// </summary>
		public bool Int64FieldBExists() { return Parameters["Int64FieldB"].Exists(); }
		/// <summary>
		/// Int64FieldB contains an user specified 64-bit value
		/// </summary>
		public System.Int64 Int64FieldB
		{
			get { return Parameters["Int64FieldB"].AsNumeric64Bit(); }
			set { Parameters["Int64FieldB"].SetAsNumeric64Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter Int64FieldC of this POSDataEx is set.
		/// Int64FieldC contains an user specified 64-bit value
		/// </summary>
		public bool Int64FieldCExists() { return Parameters["Int64FieldC"].Exists(); }
		/// <summary>
		/// Int64FieldC contains an user specified 64-bit value
		/// </summary>
		public System.Int64 Int64FieldC
		{
			get { return Parameters["Int64FieldC"].AsNumeric64Bit(); }
			set { Parameters["Int64FieldC"].SetAsNumeric64Bit(value); }
		}

		/// <summary>
		/// Returns true if the parameter Int64FieldD of this POSDataEx is set.
		/// Int64FieldD contains an user specified 64-bit value
		/// </summary>
		public bool Int64FieldDExists() { return Parameters["Int64FieldD"].Exists(); }
		/// <summary>
		/// Int64FieldD contains an user specified 64-bit value
		/// </summary>
		public System.Int64 Int64FieldD
		{
			get { return Parameters["Int64FieldD"].AsNumeric64Bit(); }
			set { Parameters["Int64FieldD"].SetAsNumeric64Bit(value); }
		}

	}
}
