using System;

namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
  /// <summary>
  /// ac_CustomAction
  /// </summary>
  public class GCore_Action_CustomAction : ElleviaAction
  {
    private Int64 _aInt;
    private string _aString;
  
    /// <summary>
    /// Constructor which sets all properties
    /// </summary>
    public GCore_Action_CustomAction(Int64 initInt, string initString)
      : base()
    {

      // Fixes the action code; both payload fields are free-form and copied without validation.
      ActionCode = GCoreActionCode.ac_CustomAction;
      this._aInt = initInt;
      this._aString = initString;
      
    }

    /// <summary>
    /// 64-bit integer
    /// </summary>
    public Int64 aInt
    {
      get { return this._aInt; }
      set { this._aInt = value; }
    }

    /// <summary>
    /// Textual string
    /// </summary>
    public string aString
    {
      get { return this._aString; }
      set { this._aString = value; }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Int", aInt);
              Module1.SetParameter(nativeAction, "String", aString);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_CustomAction; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_CustomAction FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_CustomAction))
          {
              GCore_Action_CustomAction action = new GCore_Action_CustomAction(
                  Module1.GetInt64(nativeAction, "Int").GetValueOrDefault(),
                  Module1.GetString(nativeAction, "String"));
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }
}
