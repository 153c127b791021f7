namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
  /// <summary>
  /// ac_BlockingFilterActivate
  /// </summary>
  public class GCore_Action_BlockingFilterActivate : ElleviaAction
  {
    /// <summary>
    /// Kept only as a managed string here; it is passed on when the subclass's ToNativeAction
    /// builds the native action.
    /// </summary>
    private string _aFilter;
  
    /// <summary>
    /// Constructor which sets all properties
    /// </summary>
    public GCore_Action_BlockingFilterActivate(string initFilter)
      : base()
    {

      // Fixes the action code so Encode and the description lookups identify this as a blocking
      // filter activation.
      ActionCode = GCoreActionCode.ac_BlockingFilterActivate;
      this._aFilter = initFilter;
      
    }

    /// <summary>
    /// Filter
    /// </summary>
    /// <remarks>
    /// Handling of this field is comparable to that of streamfilters.
    /// 
    /// </remarks>
    public string aFilter
    {
      get { return this._aFilter; }
      set { this._aFilter = value; }
    }
      /// <summary>
      /// Builds the native action of this action, with its values as parameters.
      /// </summary>
      public override unsafe ElleviaPLC.CElleviaAction* ToNativeAction()
      {
          ElleviaPLC.CElleviaAction* nativeAction = Module1.CreateNativeAction(this);
          if (nativeAction != null)
          {
              Module1.SetParameter(nativeAction, "Filter", aFilter);
          }
          return nativeAction;
      }

      /// <summary>
      /// Decodes the native action into a new GCore_Action_BlockingFilterActivate; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_BlockingFilterActivate FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_BlockingFilterActivate))
          {
              GCore_Action_BlockingFilterActivate action = new GCore_Action_BlockingFilterActivate(
                  Module1.GetString(nativeAction, "Filter"));
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }
}
