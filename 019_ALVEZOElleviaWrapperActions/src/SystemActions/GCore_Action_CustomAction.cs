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
  }
}
