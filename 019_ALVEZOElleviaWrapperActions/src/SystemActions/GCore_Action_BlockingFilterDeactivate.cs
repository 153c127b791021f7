namespace ALVEZO.Ellevia.Wrapper.Actions.SystemActions
{
  /// <summary>
  /// ac_BlockingFilterDeactivate
  /// </summary>
  public class GCore_Action_BlockingFilterDeactivate : ElleviaAction
  {
    private string _aFilter;
  
    /// <summary>
    /// Constructor which sets all properties
    /// </summary>
    public GCore_Action_BlockingFilterDeactivate(string initFilter)
      : base()
    {

      // Same filter field as the activate action; only the action code differs.
      ActionCode = GCoreActionCode.ac_BlockingFilterDeactivate;
      this._aFilter = initFilter;
      
    }

    /// <summary>
    /// Filter
    /// </summary>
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
      /// Decodes the native action into a new GCore_Action_BlockingFilterDeactivate; null when it holds another action.
      /// </summary>
      public static unsafe GCore_Action_BlockingFilterDeactivate FromNativeAction(ElleviaPLC.CElleviaAction* nativeAction)
      {
          if (Module1.IsAction(nativeAction, GCoreActionCode.ac_BlockingFilterDeactivate))
          {
              GCore_Action_BlockingFilterDeactivate action = new GCore_Action_BlockingFilterDeactivate(
                  Module1.GetString(nativeAction, "Filter"));
              action.Properties = action.GetPropertiesFromNativeAction(nativeAction);
              return action;
          }
          return null;
      }
  }
}
