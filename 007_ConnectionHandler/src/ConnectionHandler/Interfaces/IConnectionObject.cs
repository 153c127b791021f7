/*
 * Describes a connection entry as settable properties for address, alias, description, user and
 * password fields, state flags, connection type and the IConnection it holds, plus a Disconnect
 * method.
 */
using ConnectionHandler;

namespace ConnectionHandler.Interfaces
{
  public interface IConnectionObject
  {
    bool NoSavePW { get; set; }

    string Address { get; set; }

    string Alias { get; set; }

    string Description { get; set; }

    bool ReadOnly { get; set; }

    string User1 { get; set; }

    bool SavePW { get; set; }

    string PW1 { get; set; }

    string AlternativePW1 { get; set; }

    bool Connectable { get; set; }

    bool Disconnectable { get; set; }

    bool Connected { get; set; }

    ConnectionType ConnectionType { get; set; }

    IConnection Connection { get; set; }

    void Disconnect();
  }
}
