namespace ConnectionHandler
{
  /// <summary>
  /// Passed to before-reinit handlers. A handler sets retVal to false to stop the reload.
  /// </summary>
  public class ConnectionHandlerInfo
  {
    public object ch { get; set; }
    public bool retVal { get; set; }

    public ConnectionHandlerInfo(bool initRetVal)
    {
      ch = null;
      retVal = initRetVal;
    }
  }
}
