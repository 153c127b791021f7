/*
 * Enumerations that tag a connection's kind and whether a connection list is standard or a
 * template.
 */
namespace ConnectionHandler
{
    #region enums

    public enum ConnectionType
    {
        ctUnspec,
        ctServerConnection,
        ctGBFConnection
    }

    public enum ConnectionListType
    {
        Standard,
        Template
    }
    #endregion enums
}
