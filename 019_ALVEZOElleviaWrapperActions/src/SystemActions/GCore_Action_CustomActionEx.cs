/*
 * Wraps the custom action that carries sixteen general-purpose fields (four 64-bit integers, four
 * 32-bit integers, four strings, two dates and two doubles) and converts it to and from the native
 * action form. ToNativeAction creates a native action and writes every field under a fixed
 * parameter name. FromNativeAction checks the action code, reads the same names back and rebuilds
 * the object through the constructor. The names in both methods and the constructor argument order
 * must stay in step, because a reading that yields no value becomes the type's default. The base
 * class either closes the pointer from ToNativeAction inside Encode, or caches it in NativeHandle
 * and closes it on dispose.
 */
using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
  /// <summary>
  /// ac_CustomActionEx
  /// </summary>
  public class GCore_Action_CustomActionEx : ElleviaAction
  {
    /// <summary>
    /// The 64-bit slots are stored and sent without any range check or conversion.
    /// </summary>
    private Int64 _aInt64FieldA;
    private Int64 _aInt64FieldB;
    private Int64 _aInt64FieldC;
    private Int64 _aInt64FieldD;
    /// <summary>
    /// These are written under the Int32Field names, so they reach SetParameter as 32-bit values,
    /// separate from the Int64 slots above.
    /// </summary>
    private Int32 _aInt32FieldA;
    private Int32 _aInt32FieldB;
    private Int32 _aInt32FieldC;
    private Int32 _aInt32FieldD;
    /// <summary>
    /// The string slots may hold null: neither the constructor nor the setters check them, and the
    /// value is handed to SetParameter unchanged.
    /// </summary>
    private string _aStringFieldA;
    private string _aStringFieldB;
    private string _aStringFieldC;
    private string _aStringFieldD;
    /// <summary>
    /// The dates are kept as DateTimeOffset, so the offset is part of the value passed to
    /// SetParameter. On decode, a date that cannot be read becomes DateTimeOffset.MinValue.
    /// </summary>
    private DateTimeOffset _aDateFieldA;
    private DateTimeOffset _aDateFieldB;
    /// <summary>
    /// The doubles are stored as given, with no range check, so NaN or infinity is passed through
    /// as well.
    /// </summary>
    private double _aDoubleFieldA;
    private double _aDoubleFieldB;
  
    /// <summary>
    /// Constructor which sets all properties
    /// </summary>
    public GCore_Action_CustomActionEx(Int64 initInt64FieldA, Int64 initInt64FieldB, Int64 initInt64FieldC, Int64 initInt64FieldD, Int32 initInt32FieldA, Int32 initInt32FieldB, Int32 initInt32FieldC, Int32 initInt32FieldD, string initStringFieldA, string initStringFieldB, string initStringFieldC, string initStringFieldD, DateTimeOffset initDateFieldA, DateTimeOffset initDateFieldB, double initDoubleFieldA, double initDoubleFieldB)
      : base()
    {

      // This code must equal the one tested in FromNativeAction, so that converting to the native
      // form and back yields this type again.
      ActionCode = GCoreActionCode.ac_CustomActionEx;
      // The fields are assigned in constructor-parameter order, which is also the order in which
      // FromNativeAction passes its decoded values. Swapping two parameters of the same type would
      // still compile but would silently exchange their values.
      this._aInt64FieldA = initInt64FieldA;
      this._aInt64FieldB = initInt64FieldB;
      this._aInt64FieldC = initInt64FieldC;
      this._aInt64FieldD = initInt64FieldD;
      this._aInt32FieldA = initInt32FieldA;
      this._aInt32FieldB = initInt32FieldB;
      this._aInt32FieldC = initInt32FieldC;
      this._aInt32FieldD = initInt32FieldD;
      this._aStringFieldA = initStringFieldA;
      this._aStringFieldB = initStringFieldB;
      this._aStringFieldC = initStringFieldC;
      this._aStringFieldD = initStringFieldD;
      this._aDateFieldA = initDateFieldA;
      this._aDateFieldB = initDateFieldB;
      this._aDoubleFieldA = initDoubleFieldA;
      this._aDoubleFieldB = initDoubleFieldB;
      
    }

    /// <summary>
    /// 64-bit integer A
    /// </summary>
    public Int64 aInt64FieldA
    {
      // Setting a property after NativeHandle has been read does not change the cached native
      // action. NativeHandle builds it only while the handle is null and then reuses it.
      get { return this._aInt64FieldA; }
      set { this._aInt64FieldA = value; }
    }

    /// <summary>
    /// 64-bit integer B
    /// </summary>
    public Int64 aInt64FieldB
    {
      get { return this._aInt64FieldB; }
      set { this._aInt64FieldB = value; }
    }

    /// <summary>
    /// 64-bit integer C
    /// </summary>
    public Int64 aInt64FieldC
    {
      get { return this._aInt64FieldC; }
      set { this._aInt64FieldC = value; }
    }

    /// <summary>
    /// 64-bit integer D
    /// </summary>
    public Int64 aInt64FieldD
    {
      get { return this._aInt64FieldD; }
      set { this._aInt64FieldD = value; }
    }

    /// <summary>
    /// 32-bit integer A
    /// </summary>
    public Int32 aInt32FieldA
    {
      get { return this._aInt32FieldA; }
      set { this._aInt32FieldA = value; }
    }

    /// <summary>
    /// 32-bit integer B
    /// </summary>
    public Int32 aInt32FieldB
    {
      get { return this._aInt32FieldB; }
      set { this._aInt32FieldB = value; }
    }

    /// <summary>
    /// 32-bit integer C
    /// </summary>
    public Int32 aInt32FieldC
    {
      get { return this._aInt32FieldC; }
      set { this._aInt32FieldC = value; }
    }

    /// <summary>
    /// 32-bit integer D
    /// </summary>
    public Int32 aInt32FieldD
    {
      get { return this._aInt32FieldD; }
      set { this._aInt32FieldD = value; }
    }

    /// <summary>
    /// String A
    /// </summary>
    public string aStringFieldA
    {
      get { return this._aStringFieldA; }
      set { this._aStringFieldA = value; }
    }

    /// <summary>
    /// String B
    /// </summary>
    public string aStringFieldB
    {
      get { return this._aStringFieldB; }
      set { this._aStringFieldB = value; }
    }

    /// <summary>
    /// String C
    /// </summary>
    public string aStringFieldC
    {
      get { return this._aStringFieldC; }
      set { this._aStringFieldC = value; }
    }

    /// <summary>
    /// String D
    /// </summary>
    public string aStringFieldD
    {
      get { return this._aStringFieldD; }
      set { this._aStringFieldD = value; }
    }

    /// <summary>
    /// Date A
    /// </summary>
    public DateTimeOffset aDateFieldA
    {
      get { return this._aDateFieldA; }
      set { this._aDateFieldA = value; }
    }

    /// <summary>
    /// Date B
    /// </summary>
    public DateTimeOffset aDateFieldB
    {
      get { return this._aDateFieldB; }
      set { this._aDateFieldB = value; }
    }

    /// <summary>
    /// Double A
    /// </summary>
    public double aDoubleFieldA
    {
      get { return this._aDoubleFieldA; }
      set { this._aDoubleFieldA = value; }
    }

    /// <summary>
    /// Double B
    /// </summary>
    public double aDoubleFieldB
    {
      get { return this._aDoubleFieldB; }
      set { this._aDoubleFieldB = value; }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          // Creation can return null. In that case no parameters are set and null is returned,
          // which Encode reports as false.
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              // Each call writes one field under its wire name. These strings are the contract
              // with FromNativeAction, so renaming a property must leave them unchanged.
              Module1.SetParameter(nativeAction, "Int64FieldA", aInt64FieldA);
              Module1.SetParameter(nativeAction, "Int64FieldB", aInt64FieldB);
              Module1.SetParameter(nativeAction, "Int64FieldC", aInt64FieldC);
              Module1.SetParameter(nativeAction, "Int64FieldD", aInt64FieldD);
              Module1.SetParameter(nativeAction, "Int32FieldA", aInt32FieldA);
              Module1.SetParameter(nativeAction, "Int32FieldB", aInt32FieldB);
              Module1.SetParameter(nativeAction, "Int32FieldC", aInt32FieldC);
              Module1.SetParameter(nativeAction, "Int32FieldD", aInt32FieldD);
              Module1.SetParameter(nativeAction, "StringFieldA", aStringFieldA);
              Module1.SetParameter(nativeAction, "StringFieldB", aStringFieldB);
              Module1.SetParameter(nativeAction, "StringFieldC", aStringFieldC);
              Module1.SetParameter(nativeAction, "StringFieldD", aStringFieldD);
              // The dates go to SetParameter as DateTimeOffset values, and FromNativeAction reads
              // them back with GetDateTime.
              Module1.SetParameter(nativeAction, "DateFieldA", aDateFieldA);
              Module1.SetParameter(nativeAction, "DateFieldB", aDateFieldB);
              Module1.SetParameter(nativeAction, "DoubleFieldA", aDoubleFieldA);
              Module1.SetParameter(nativeAction, "DoubleFieldB", aDoubleFieldB);
          }
          // The caller owns the returned pointer and must close it. Encode does this in a finally
          // block, while NativeHandle keeps it until the action is disposed.
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_CustomActionEx; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_CustomActionEx FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          // Only a native action carrying exactly this code is decoded; any other action yields
          // null.
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CustomActionEx))
          {
              // Values are read by the same names they were written with, in constructor order.
              // GetValueOrDefault turns an absent reading into the default: a missing Int32FieldC
              // becomes 0 and a missing DateFieldA becomes DateTimeOffset.MinValue, so a decoded 0
              // cannot be told apart from a missing field. Strings are passed on without a
              // default.
              GCore_Action_CustomActionEx action = new GCore_Action_CustomActionEx(
                  Module1.GetInt64(nativeAction, "Int64FieldA").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "Int64FieldB").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "Int64FieldC").GetValueOrDefault(),
                  Module1.GetInt64(nativeAction, "Int64FieldD").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "Int32FieldA").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "Int32FieldB").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "Int32FieldC").GetValueOrDefault(),
                  Module1.GetInt32(nativeAction, "Int32FieldD").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "StringFieldA"),
                  Module1.GetString(nativeAction, "StringFieldB"),
                  Module1.GetString(nativeAction, "StringFieldC"),
                  Module1.GetString(nativeAction, "StringFieldD"),
                  Module1.GetDateTime(nativeAction, "DateFieldA").GetValueOrDefault(),
                  Module1.GetDateTime(nativeAction, "DateFieldB").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "DoubleFieldA").GetValueOrDefault(),
                  Module1.GetDouble(nativeAction, "DoubleFieldB").GetValueOrDefault());
              // This replaces the empty dictionary made by the base constructor with the
              // properties held in the native action. The native action is only read here and is
              // not closed.
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          // Returning null rather than throwing leaves it to the caller to handle a code mismatch.
          return null;
      }
  }
}
