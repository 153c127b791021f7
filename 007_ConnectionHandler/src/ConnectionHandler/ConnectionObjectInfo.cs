/*
 * Carries the object being acted on and a yes/no answer that before-connect and before-close
 * subscribers set to veto.
 */
namespace ConnectionHandler
{
  public class ConnectionObjectInfo
  {
    public object co { get; set; }
    public bool retVal { get; set; }

    public ConnectionObjectInfo() : this(true)
    {
    }

    public ConnectionObjectInfo(bool initRetVal)
    {
      co = null;
      retVal = initRetVal;
    }

  }
}
