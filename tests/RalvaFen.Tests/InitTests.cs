/*
 * Tests the database initialisation entry point against a loopback listener that accepts each
 * connection and closes it at once. Version 4 must return no database without any connection or
 * log line. Version 5 must try to connect, fail, and report exactly two log lines through the
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace RalvaFen.Tests
{
    public class InitTests
    {
        class Recorder : IGlobalCallback
        {
            public readonly List<string> Lines = new List<string>();
            /// <summary>
            /// The lock lets lines written from any thread be added one at a time.
            /// </summary>
            public void DbgWriteLine(DebugCategory Category, string Text) { lock (Lines) Lines.Add(Category + ": " + Text); }
        }

        // A loopback port that takes connections and closes them at once: a server that does not answer.
        class SilentServer : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free port; Init reads the chosen port back from
            /// LocalEndpoint.
            /// </summary>
            readonly TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
            public int Connections;

            public SilentServer()
            {
                Listener.Start();
                new Thread(() =>
                {
                    // Counts each accepted connection with Interlocked because the test thread
                    // reads the count; the loop ends when Stop makes AcceptTcpClient throw.
                    try { for (;;) { var client = Listener.AcceptTcpClient(); Interlocked.Increment(ref Connections); client.Close(); } }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            public ISqlDB Init(int version, Recorder callback)
            {
                var info = new TSqlDBInfo();
                // The port follows the host after a comma, the form SQL Server client names use
                // for a host and port.
                var init = new TSqlDBInitParams { AppName = "RalvaFenTests", SqlServerName = "127.0.0.1," + ((IPEndPoint)Listener.LocalEndpoint).Port };
                ExportFunctions.InitRalvaFen(out ISqlDB db, ref info, ref init, callback, version);
                return db;
            }

            public void Dispose() => Listener.Stop();
        }

        [Fact]
        public void WrongInterfaceVersionIsRefusedBeforeConnecting()
        {
            using (var server = new SilentServer())
            {
                var callback = new Recorder();
                Assert.Null(server.Init(4, callback));
                // The wait lets a background connection attempt still be counted before the check.
                Thread.Sleep(200);
                Assert.Equal(0, server.Connections);
                Assert.Empty(callback.Lines);
            }
        }

        [Fact]
        public void ServerThatDoesNotAnswerIsReportedAsInitError()
        {
            using (var server = new SilentServer())
            {
                var callback = new Recorder();
                Assert.Null(server.Init(5, callback));
                Assert.True(server.Connections > 0);
                // The first line ends with the component name; the second is an error line that
                // also names the SqlException.
                Assert.Equal(2, callback.Lines.Count);
                Assert.EndsWith("::RalvaFen", callback.Lines[0]);
                Assert.StartsWith("AsError: SQL database could not be initialized.", callback.Lines[1]);
                Assert.Contains("SqlException", callback.Lines[1]);
            }
        }
    }
}
