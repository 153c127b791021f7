/*
 * Exposes, as a settable property, the connection object selected for editing.
 */
using ConnectionHandler;
using ConnectionHandler.Interfaces;

namespace ConnectionHandler.Interfaces
{
  public interface IConnectionHandlerLogics
  {
    IConnectionObject SelectedConnectionForEdit { get; set; }
  }
}
