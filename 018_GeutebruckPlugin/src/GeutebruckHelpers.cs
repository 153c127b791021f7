/*
 * Opens and closes a connection to an Ellevia server from a recorder's connection details;
 * CreateServerConnection returns a connected server that callers later pass to
 * DisconnectFromServer.
 */
using System;
using GEG = ALVEZO.Ellevia.Wrapper.DBI;

namespace GeutebruckPlugin
{
    public static class GeutebruckHelpers
    {
        public static GEG.ElleviaServer CreateServerConnection(RecorderConnectionDetails recorderData)
        {
            if (string.IsNullOrEmpty(recorderData.Address))
            {
                throw new ArgumentException("Address must not be null or empty");
            }

            // Any failure inside, including a result other than Connected, is rethrown as a plain
            // Exception naming the address, while the empty-address check above throws
            // ArgumentException unwrapped.
            try
            {
                var result = new GEG.ElleviaServer();
                // A null password or user name is sent as an empty string rather than failing.
                var password = GEG.DBIHelperFunctions.EncodePassword(recorderData.Password ?? "");

                using (var serverParams = new GEG.ElleviaServerConnectParams(recorderData.Address, recorderData.UserName ?? "", password))
                {
                    result.SetConnectParams(serverParams);

                    var connectResult = result.Connect();
                    if (connectResult != GEG.ElleviaServerConnectResult.Connected)
                        throw new Exception("Failed to connect to Server with error: " + connectResult);
                }

                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("Failed to connect to Server at address " + recorderData.Address + " with error: " + ex.Message);
            }
        }

        public static void DisconnectFromServer(GEG.ElleviaServer elleviaServer)
        {
            if (elleviaServer != null)
            {
                // A null server is ignored, so this can run on a connection that never opened.
                elleviaServer.Disconnect(-1);
                elleviaServer.Dispose();
            }
        }
    }
}
