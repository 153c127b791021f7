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
  }
}
