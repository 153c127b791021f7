/*
 * Carries a small command protocol over a loopback TCP connection on a fixed port between two
 * processes, and also opens or checks the output directory that the service writes to. On the
 * service side, StartListeningAtConfigPort accepts sockets and reads each one asynchronously until
 * a message ends with the UTF-16 quit sequence; HandleData then acts on the command byte, and any
 * reply goes back on the same socket. On the setup side, ConnectToServerConfigPort connects, and
 * the setup process then sends commands through SendDataToService, which frames each one as a
 * five-byte header whose first byte is the command, then the payload, then the quit sequence.
 * SendDataToService waits for an answer only for credential tests and setup requests. A one-shot
 * timer, re-armed after each send, keeps polling the service, and a received setup is parked in
 * shared fields and signalled through NewDataAvailable for another thread to fetch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Security;
using System.Net.Security;
using System.Security.Authentication;

namespace ImexNET
{
    /// <summary>
    /// One instance can act as the service-side listener, as the setup-side client, or as both; the
    /// two roles share only the quit sequence, the port and the command values.
    /// </summary>
    public class NetworkConnection : IDisposable
    {
        /// <summary>
        /// Each value is sent as the first byte of the five-byte header; the cast to byte in
        /// SendDataToService and back in HandleData relies on every value fitting in one byte.
        /// </summary>
        public enum Commands
        {
            /// <summary>
            /// Returned by GetLastReceivedData when no unread data is stored; this class never
            /// sends it on the wire.
            /// </summary>
            None = 0,
            ReceiveNewSetup = 1,
            /// <summary>
            /// Payload is a run of strings, each a one-byte length followed by that many UTF-16
            /// bytes; HandleData has no branch for this value, so the listener here neither stores
            /// nor answers it.
            /// </summary>
            AdditionalData = 2,
            TestNetworkCredentials = 3,
            GetSetup = 4,
            /// <summary>
            /// Sent by the ping timer with no payload; HandleData returns null for it, so the
            /// service sends no answer and the client does not wait for one.
            /// </summary>
            Polling = 9
        }
        #region PRIVATE_FIELDS

        /// <summary>
        /// Share connection for a UNC output directory; replaced on each
        /// ConnectToDestinationDirectory call and disposed by Dispose.
        /// </summary>
        private UNCConnection _UNCConnection;
        /// <summary>
        /// Service-side listener, created once and restarted in place after a client disconnects.
        /// </summary>
        private TcpListener tcpListener = null;
        /// <summary>
        /// Setup-side connection; closed and recreated by each ConnectToServerConfigPort call.
        /// </summary>
        private TcpClient tcpClient = null;
        /// <summary>
        /// Lock object so that one request and its answer are written and read as a unit; the ping
        /// timer thread and caller threads both go through it.
        /// </summary>
        private object _TcpClientCS = new object();
        /// <summary>
        /// One-shot timer; OnPingServer re-arms it only after a poll returns, so a new poll is
        /// never scheduled while one is still running.
        /// </summary>
        private Timer _PingAliveTimer;
        /// <summary>
        /// Last credentials given to the constructor or to ConnectToDestinationDirectory; a
        /// credential test sent without a password reuses this password when the path matches.
        /// </summary>
        private DestinationDirectoryPathAndCredentials _CurrentCredentials;
        /// <summary>
        /// Terminator of every request and of the GetSetup answer: eight UTF-16 characters, so 16
        /// bytes. The receiver only checks the last 16 bytes of the collected data against it.
        /// </summary>
        private byte[] _QuitSequence = Encoding.Unicode.GetBytes("<Quit>\n\0");
        /// <summary>
        /// Both sides use this port on the loopback address, so the listener is reachable only from
        /// the same machine.
        /// </summary>
        private const int ImexConfigTCPPort = 13030;
        /// <summary>
        /// Delay in milliseconds before the first poll, and between the end of one poll and the
        /// next.
        /// </summary>
        private const int _PingIntervall = 5000;
        // Longest wait for the service's answer to a setup or credential request; the credential
        // test logs on to a share, which can take some 20 s when the share's server does not answer.
        private const int _AnswerTimeout = 30000;

        #endregion

        #region PUBLIC_FIELDS
        /// <summary>
        /// Set true after a successful connect and false when a send or answer wait fails with an
        /// IOException inside SendDataToService.
        /// </summary>
        public bool ConnectedToImexService;

        /// <summary>
        /// True only after the last directory check or share logon succeeded;
        /// ConnectToDestinationDirectory clears it before each attempt.
        /// </summary>
        public bool ConnectedToDirectory { get; set; }
        #endregion

        #region PUBLIC_EVENTS
        /// <summary>
        /// Raised on the sending thread, either the caller's or the ping timer's, when
        /// SendDataToService catches an IOException, and it carries that exception.
        /// </summary>
        public event EventHandler<ConnectionErrorEventArgs> OnSetupConnectionError;
        /// <summary>
        /// Raised by ConnectToServerConfigPort after the socket is connected and the ping timer is
        /// created.
        /// </summary>
        public event EventHandler OnConnected;
        #endregion

        public NetworkConnection()
        {
            ConnectedToDirectory = false;
        }
        /// <summary>
        /// Opens a share connection only when a user name is given; with an empty user name nothing
        /// is opened and ConnectedToDirectory keeps its default false. A logon failure becomes an
        /// IOException carrying the inner message.
        /// </summary>
        public NetworkConnection(DestinationDirectoryPathAndCredentials credentials)
        {
            _CurrentCredentials = credentials;
            string password = string.Empty;
            if (credentials.Username != string.Empty)
            {
                password = credentials.Password;
            }

            if (credentials.Username != string.Empty)
            {
                // Establish a connection with user credentials.
                try
                {
                    // Unlike ConnectToDestinationDirectory, this constructor does not check the
                    // path for a leading double backslash before the logon.
                    _UNCConnection = new UNCConnection(credentials.Path, credentials.Username, password, string.Empty);
                    ConnectedToDirectory = true;
                    return;

                }
                catch (Exception ex)
                {
                    ConnectedToDirectory = false;
                    // Only the message of the original exception is copied; it is not attached as
                    // inner exception.
                    throw new IOException("Can not connect to the output directory. " + ex.Message);
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Only the disposing branch does work; Dispose(false) releases nothing. Stopping the
        /// listener makes a pending accept end with ObjectDisposedException, which
        /// AcceptTcpClientCallback takes as the signal to stop accepting.
        /// </summary>
        public void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_UNCConnection != null)
                {
                    _UNCConnection.Dispose();
                }
                if (tcpClient != null)
                {
                    tcpClient.Close();
                }
                if (tcpListener != null)
                {
                    tcpListener.Stop();
                }
                if (_PingAliveTimer != null)
                {
                    _PingAliveTimer.Dispose();
                    // Cleared so that a timer callback already queued sees null in OnPingServer
                    // and returns without touching the disposed timer.
                    _PingAliveTimer = null;
                }
                if (NewDataAvailable != null)
                {
                    NewDataAvailable.Dispose();
                }
            }
        }

        /// <summary>
        /// Checks that the output directory is reachable and records the credentials. A path
        /// starting with two backslashes is treated as a share and logged on to; any other path is
        /// probed by reading its access control list, and a missing directory is created. Every
        /// failure is logged and rethrown as IOException, leaving ConnectedToDirectory false.
        /// </summary>
        public void ConnectToDestinationDirectory(DestinationDirectoryPathAndCredentials credentials)
        {
            ConnectedToDirectory = false;
            _CurrentCredentials = credentials;

            // The previous share connection is released before a new one is made, so a repeated
            // call does not hold two logons.
            if (_UNCConnection != null)
            {
                _UNCConnection.Dispose();
            }

            // An empty user name means no explicit logon, so no password is passed along even if
            // one is stored.
            string password = string.Empty;
            if (credentials.Username != string.Empty)
            {
                password = credentials.Password;
            }

            // Example: \\server\out goes to the share logon, while C:\out goes to the local check
            // below.
            if (credentials.Path.StartsWith(@"\\") == true)
            {
                // Establish a connection with user credentials.
                try
                {
                    // The user name is passed as given, also when it is empty; only the password
                    // was blanked above.
                    _UNCConnection = new UNCConnection(credentials.Path, credentials.Username, password, string.Empty);

                }
                catch (Exception ex)
                {
                    IMEXDebug.WriteLine("Failed to connect to the UNC path '" + credentials.Path + "'. " + ex.Message + (ex.InnerException != null ? ex.InnerException.ToString() : string.Empty), ImexDebugLevel.Medium, ImexDebugCategory.Warning);
                    throw new IOException("Can not connect to the output directory. " + ex.Message);
                }
            }
            else
            {
                // Check if path is valid.
                try
                {
                    // Used only as a probe: the result is discarded, and the kind of exception
                    // decides between denied access, a missing directory and any other failure.
                    Directory.GetAccessControl(credentials.Path);
                }
                catch (UnauthorizedAccessException uae)
                {
                    IMEXDebug.WriteLine("Unauthorized access: Failed to access the output directory. "
                        + uae.Message, ImexDebugLevel.Medium, ImexDebugCategory.Warning);
                    throw new IOException("Unauthorized access: Failed to access the output directory.");
                }
                catch (DirectoryNotFoundException )
                {
                    // A missing directory is not an error: it is created, and on success control
                    // falls through to set ConnectedToDirectory.
                    IMEXDebug.WriteLine("Output directory: The output directory doesn't exist. Directory is created now. "
                         , ImexDebugLevel.Medium, ImexDebugCategory.Information);
                    try
                    {
                        Directory.CreateDirectory(credentials.Path);
                    }
                    catch (Exception ex)
                    {
                        IMEXDebug.WriteLine("Exception: Failed to create the output directory. " + ex.Message,
                            ImexDebugLevel.Medium, ImexDebugCategory.Warning);
                        throw new IOException("Exception: Failed to create the output directory.");
                    }
                }
                catch (Exception e)
                {
                    IMEXDebug.WriteLine("Exception: Failed to access the output directory. " + e.Message,
                        ImexDebugLevel.Medium, ImexDebugCategory.Warning);
                    throw new IOException("Exception: Failed to access the output directory.");
                }
            }
            // Reached only when no exception left the branch above.
            ConnectedToDirectory = true;
        }


        /// <summary>
        ///  Start a Tcp-Server which listens at a predefined port for setup connection requests.
        /// </summary>
        public void StartListeningAtConfigPort()
        {
            // Create listener and bind socket to the fixed port for setup requests.
            if (tcpListener == null)
            {
                // Binds only the loopback address on the fixed port. The listener object is reused
                // across restarts, so later calls skip the construction.
                tcpListener = new TcpListener(IPAddress.Loopback, ImexConfigTCPPort);
            }
            // Returns at once if the socket is already bound, so calling this while already
            // listening does not start a second accept.
            if (tcpListener.Server.IsBound)
            {
                return;
            }
            // A backlog of one limits how many connection requests may wait to be accepted; it
            // does not limit sockets that were already accepted.
            tcpListener.Start(1); // Restrict number of open sockets/backlog

            // The accept completes on a thread-pool thread in AcceptTcpClientCallback, which
            // re-arms the next accept itself.
            tcpListener.BeginAcceptSocket(AcceptTcpClientCallback, tcpListener); // Wait async. for incoming connection request...

        }

        /// <summary>
        /// Accept the connection request from a client. As soon as this is done the client can send asynchronous requests to the Imex service.
        /// </summary>
        /// <param name="result"> Contains the Tcp-Listener of the service.</param>
        private void AcceptTcpClientCallback(IAsyncResult result)
        {
            // Each completed accept hands its socket to ReadStreamAsync and then starts the next
            // accept, so one accept stays pending while the listener runs. The listener arrives as
            // the async state, but the re-arm uses the field.
            TcpListener tl = (TcpListener)result.AsyncState;
            Socket currentTcpSocket = null;

            // ObjectDisposedException means the listener was stopped, so the chain of accepts ends
            // here; any other failure only drops this request and keeps accepting.
            try
            {
                // Accept the incoming client connection.
                currentTcpSocket = tl.EndAcceptSocket(result); // Returns a new socket instance to communicate with client

            }
            catch (ObjectDisposedException )
            {
                // Stop listening for incoming connections (always thrown after stop())
                return;
            }
            catch(Exception )
            {
                // Accept new connection requests.
                tcpListener.BeginAcceptSocket(AcceptTcpClientCallback, tcpListener);
                return;
            }
            
            // Start polling data from the client.
            ReadStreamAsync(currentTcpSocket);

            // Accept new connection requests.
            tcpListener.BeginAcceptSocket(AcceptTcpClientCallback, tcpListener);
        }

        /// <summary>
        /// Start polling for received data from the client. If data was read the function OnDataReceived() is called asynchronously.
        /// </summary>
        /// <param name="currentTcpSocket">Socket for the connection to the client.</param>
        private void ReadStreamAsync(Socket currentTcpSocket)
        {
            // A fresh state object, and with it an empty message buffer, is made for each message,
            // so the bytes of a handled request never mix into the next one.
            ReceiveDataAsyncStateObject state = new ReceiveDataAsyncStateObject();
            // The read fills up to 1024 bytes of the state buffer. OnDataReceived gets the same
            // state back and chains further reads onto it until the quit sequence is seen.
            state.WorkSocket = currentTcpSocket;
            // Asynchronous read.
            currentTcpSocket.BeginReceive(state.Buffer, 0, 1024, SocketFlags.None, OnDataReceived, state);
        }

        /// <summary>
        /// Collect the data received from the client and process the message as soon as it is complete.
        /// </summary>
        /// <param name="args"> Contains the asynchronous state data with the socket and a reference to the general data.</param>
        private void OnDataReceived(IAsyncResult args)
        {
            // Completion of one receive. Bytes are appended to the state's message list until the
            // last 16 bytes decode to the quit sequence. The sequence is then stripped, HandleData
            // runs, any reply is sent synchronously, and a new read starts with fresh state. A
            // zero-byte read or a connection reset closes the socket and restarts the listener.
            ReceiveDataAsyncStateObject state = (ReceiveDataAsyncStateObject)args.AsyncState;
            Socket currentTcpSocket = state.WorkSocket;
            int read;
            SocketError soketError;
            
            // This overload reports socket errors through the out value instead of throwing, which
            // is why the switch below inspects it.
            read = currentTcpSocket.EndReceive(args, out soketError);
            // Apart from ConnectionReset, every case only writes a trace line and falls through to
            // the byte-count check.
            switch(soketError)
            {
                case SocketError.SocketError:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.SocketError.ToString() + " by Client.");
                    break;
                case SocketError.AccessDenied:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.AccessDenied.ToString() + " by Client.");
                    break;
                case SocketError.AddressAlreadyInUse:
                    System.Diagnostics.Trace.WriteLine("SocketError: AlreadyInUse by Client.");
                    break;
                case SocketError.AddressFamilyNotSupported:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.AddressFamilyNotSupported.ToString() + " by Client.");
                    break;
                case SocketError.AddressNotAvailable:
                    System.Diagnostics.Trace.WriteLine("SocketError: NotAvailable by Client.");
                    break;
                case SocketError.ConnectionAborted:
                    System.Diagnostics.Trace.WriteLine("SocketError: Aborted by Client.");
                    break;
                case SocketError.ConnectionRefused:
                    System.Diagnostics.Trace.WriteLine("SocketError: Refused by Client.");
                    break;
                // A reset by the client closes this socket and restarts the listener; returning
                // here skips the byte-count handling and the next read.
                case SocketError.ConnectionReset:
                    System.Diagnostics.Trace.WriteLine("SocketError: Closed by Client.");
                    currentTcpSocket.Close();
                    // Stop also ends the pending accept with ObjectDisposedException, and
                    // StartListeningAtConfigPort then begins a new accept chain.
                    tcpListener.Stop();
                    StartListeningAtConfigPort();
                    return;
                case SocketError.DestinationAddressRequired:
                    System.Diagnostics.Trace.WriteLine("SocketError: DestAddressRequired by Client.");
                    break;
                case SocketError.Disconnecting:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.Disconnecting.ToString() + " by Client.");
                    break;
                case SocketError.Fault:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.Fault.ToString() + " by Client.");
                    break;
                case SocketError.HostDown:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.HostDown.ToString() + " by Client.");
                    break;
                case SocketError.HostNotFound:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.HostNotFound.ToString() + " by Client.");
                    break;
                case SocketError.HostUnreachable:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.HostUnreachable.ToString() + " by Client.");
                    break;
                case SocketError.InProgress:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.InProgress.ToString() + " by Client.");
                    break;
                case SocketError.Interrupted:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.Interrupted.ToString() + " by Client.");
                    break;
                case SocketError.InvalidArgument:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.InvalidArgument.ToString() + " by Client.");
                    break;
                case SocketError.IOPending:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.IOPending.ToString() + " by Client.");
                    break;
                case SocketError.IsConnected:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.IsConnected.ToString() + " by Client.");
                    break;
                case SocketError.MessageSize:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.MessageSize.ToString() + " by Client.");
                    break;
                case SocketError.NetworkDown:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.NetworkDown.ToString() + " by Client.");
                    break;
                case SocketError.NetworkReset:
                    System.Diagnostics.Trace.WriteLine("SocketError: NWReset by Client.");
                    break;
                case SocketError.NetworkUnreachable:
                    System.Diagnostics.Trace.WriteLine("SocketError: NWUnreachable by Client.");
                    break;
                case SocketError.NoBufferSpaceAvailable:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.NoBufferSpaceAvailable.ToString() + " by Client.");
                    break;
                case SocketError.NoData:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.NoData.ToString() + " by Client.");
                    break;
                case SocketError.NoRecovery:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.NoRecovery.ToString() + " by Client.");
                    break;
                case SocketError.NotConnected:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.NotConnected.ToString() + " by Client.");
                    break;
                case SocketError.NotInitialized:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.NotInitialized.ToString() + " by Client.");
                    break;
                case SocketError.NotSocket:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.NotSocket.ToString() + " by Client.");
                    break;
                case SocketError.OperationAborted:
                    System.Diagnostics.Trace.WriteLine("SocketError: OpAborted by Client.");
                    break;
                case SocketError.OperationNotSupported:
                    System.Diagnostics.Trace.WriteLine("SocketError: OpNotSupported by Client.");
                    break;
                case SocketError.ProcessLimit:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.ProcessLimit.ToString() + " by Client.");
                    break;
                case SocketError.ProtocolFamilyNotSupported:
                    System.Diagnostics.Trace.WriteLine("SocketError: ProtFamilyNotSupp by Client.");
                    break;
                case SocketError.ProtocolNotSupported:
                    System.Diagnostics.Trace.WriteLine("SocketError: ProtNotSupp by Client.");
                    break;
                case SocketError.ProtocolOption:
                    System.Diagnostics.Trace.WriteLine("SocketError: ProtOption by Client.");
                    break;
                case SocketError.ProtocolType:
                    System.Diagnostics.Trace.WriteLine("SocketError: ProtType by Client.");
                    break;
                case SocketError.Shutdown:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.Shutdown.ToString() + " by Client.");
                    break;
                case SocketError.SocketNotSupported:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.SocketNotSupported.ToString() + " by Client.");
                    break;
                case SocketError.SystemNotReady:
                    System.Diagnostics.Trace.WriteLine("SocketError: SysNotReady by Client.");
                    break;
                case SocketError.TimedOut:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.TimedOut.ToString() + " by Client.");
                    break;
                case SocketError.TooManyOpenSockets:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.TooManyOpenSockets.ToString() + " by Client.");
                    break;
                case SocketError.TryAgain:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.TryAgain.ToString() + " by Client.");
                    break;
                case SocketError.TypeNotFound:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.TypeNotFound.ToString() + " by Client.");
                    break;
                case SocketError.VersionNotSupported:
                    System.Diagnostics.Trace.WriteLine("SocketError: VersionNotSupp by Client.");
                    break;
                case SocketError.WouldBlock:
                    System.Diagnostics.Trace.WriteLine("SocketError: " + SocketError.WouldBlock.ToString() + " by Client.");
                    break;

            }

            // Example: a poll arrives as byte 9, four zero bytes and the 16 quit bytes, 21 bytes
            // in all. The tail check matches, the 16 bytes are removed, and HandleData gets 5
            // bytes.
            if (read > 0)
            {
                // There  might be more data, so store the data received so far.
                state.message.AddRange(state.Buffer.Take(read));

                // Check for end of message.
                if (state.message.Count >= _QuitSequence.Length && Encoding.Unicode.GetString(state.message.ToArray(), state.message.Count - _QuitSequence.Length, _QuitSequence.Length).IndexOf(Encoding.Unicode.GetString(_QuitSequence)) > -1)
                {
                    // Only the quit sequence is removed; the five header bytes stay, and
                    // HandleData skips them itself.
                    state.message.RemoveRange(state.message.Count - _QuitSequence.Length, _QuitSequence.Length);
                    //All data received: Read the data and take action.
                    byte[] message = HandleData(state.message.ToArray(), state.message.Count);

                    // Send the setup back to the client.
                    if (message != null)
                    {
                        // The reply is written on the socket the request came from. HandleData
                        // returns null for setups, polls and unknown commands, so those get no
                        // reply.
                        currentTcpSocket.Send(message);
                    }
                }
                else
                {
                    // Not all data received. Get more.
                    currentTcpSocket.BeginReceive(state.Buffer, 0, 1024, SocketFlags.None, OnDataReceived, state);
                    // Returning here keeps the same state, so the next chunk is appended to the
                    // partial message.
                    return;
                }
            }
            else
            {
                // Zero bytes means the client closed its end; the socket is closed and the
                // listener restarted so that a new setup process can connect.
                IMEXDebug.WriteLine("0 Bytes received at tcp connection (ImexSetup). Socket will be reseted now.", ImexDebugLevel.Medium, ImexDebugCategory.Information);
                currentTcpSocket.Close();
                tcpListener.Stop();
                StartListeningAtConfigPort();
                return;
            }
            // Read again.
            ReadStreamAsync(currentTcpSocket);
        }

        /// <summary>
        /// Decode the incoming message and process the protocol packets from the tcp connection.
        /// </summary>
        /// <param name="data">Message.</param>
        /// <param name="length">Message length.</param>
        /// <returns>If a setup is available it is converted to a byte-array packet.</returns>
        private byte[] HandleData(byte[] data, int length)
        {
            // Reads only the first header byte as the command; bytes one to four are never looked
            // at. Returns the bytes to send back, or null when no reply is due.
            byte[] retVal = null;
            Commands command = (Commands)data[0];

            switch (command)
            {
                case Commands.ReceiveNewSetup:
                    {
                        // Skips the header; the rest is the UTF-16 setup text, without the quit
                        // sequence, which was removed before this call.
                        byte[] setupPacket = data.Skip(5).ToArray();
                        Imex_SetupData setup; 
                        ImexSetupHelper.ConvertStringToSetupObject(out setup, Encoding.Unicode.GetString(setupPacket), false);
                        // Stored for GetLastReceivedData and GetReceivedSetup on another thread,
                        // and the event wakes that thread. A later setup overwrites one that was
                        // not yet fetched.
                        _ReceivedData = setup;
                        _DataValid = true;
                        _ReceivedDataCommand = Commands.ReceiveNewSetup;
                        NewDataAvailable.Set();
                        break;
                    }
                // Parses path, user and an optional password, connects to the directory, then
                // writes, reads back and deletes a four-byte test file. The reply text starts with
                // SUCCESSFUL or ERROR followed by one line per step, and it is sent without a quit
                // sequence.
                case Commands.TestNetworkCredentials:
                    {
                        string message = string.Empty;
                        try
                        {
                            byte[] networkCredentialsPacket = data.Skip(5).ToArray();
                            int packetIndex = 0;
                            DestinationDirectoryPathAndCredentials cred = new DestinationDirectoryPathAndCredentials();
                            // The path length is two bytes, high byte first, and counts UTF-16
                            // bytes. Example: a 7-character path gives 14, sent as 0x00 0x0E.
                            int credentialItemLength = ((networkCredentialsPacket[packetIndex] << 8) | networkCredentialsPacket[packetIndex + 1]);
                            packetIndex += 2;
                            cred.Path = Encoding.Unicode.GetString(networkCredentialsPacket,packetIndex, credentialItemLength);
                            packetIndex += credentialItemLength;
                            // The user name length is a single byte, also counting bytes, so a
                            // user name must stay within 255 bytes.
                            credentialItemLength = networkCredentialsPacket[packetIndex];
                            packetIndex++;
                            cred.Username = Encoding.Unicode.GetString(networkCredentialsPacket, packetIndex, credentialItemLength);
                            packetIndex += credentialItemLength;
                            // A password field is present only when bytes remain after the user
                            // name, which is the case when the sender passed pwChanged true.
                            if (networkCredentialsPacket.Length > packetIndex)
                            {
                                credentialItemLength = networkCredentialsPacket[packetIndex];
                                packetIndex++;
                                // The password travels as hex text in UTF-16. FromHexString turns
                                // it back into the password's UTF-16 bytes, and a null result
                                // leaves the password unset.
                                byte[] pwBytes = DestinationDirectoryPathAndCredentials.FromHexString(Encoding.Unicode.GetString(networkCredentialsPacket, packetIndex, credentialItemLength));
                                if(pwBytes != null)
                                {
                                    cred.Password = Encoding.Unicode.GetString(pwBytes);
                                }
                                packetIndex += credentialItemLength;
                            } else if (string.Equals(cred.Path, _CurrentCredentials.Path, StringComparison.OrdinalIgnoreCase))
                            {
                                // No password was sent, so for the same path, compared without
                                // case, the stored password is reused; an unchanged password need
                                // not cross the socket again.
                                cred.Password = _CurrentCredentials.Password;
                            }
                           
                            // Try to set up the UNC connection.
                            // Write test file.
                            ConnectToDestinationDirectory(cred);
                            // Reached only if the connection succeeded; a failure jumps to the
                            // outer catch and produces the ERROR reply. The connect also replaces
                            // the stored current credentials with the tested ones.
                            message = "Connect path: \t OK\n";
                            // The file name is appended to the path as given, with no separator
                            // added.
                            string tempFileName = cred.Path + "tmp.txt";
                            // Four fixed test bytes that are written and then read back.
                            byte[] testdata = new byte[] { 0x46, 0x49, 0x4C, 0x45 };
                            try
                            {
                                using (FileStream fs = File.Create(tempFileName))
                                {
                                    fs.Write(testdata, 0, testdata.Length);
                                    message = message + "Create file: \t OK\n";
                                    fs.Close();
                                    try
                                    {
                                        // Try to read data.
                                        byte[] readbytes = File.ReadAllBytes(tempFileName);
                                        bool isEqual = true;
                                        // Walks the read bytes with a running index and compares
                                        // each one to the test byte at the same position. A
                                        // mismatch clears isEqual, and a read longer than the four
                                        // test bytes throws into the catch below.
                                        readbytes.Aggregate(0, (index, next) => { if (next != testdata[index]){ isEqual = false;} return index + 1; });
                                        if (isEqual == true)
                                        {
                                            message = message + "Read file: \t\t OK\n";
                                        }
                                        else
                                        {
                                            message = message + "Read file: \t\t FAILED\n";
                                        }
                                    }
                                    catch (Exception )
                                    {
                                        message = message + "Read file: \t\t FAILED\n";
                                    }
                                }
                            }
                            catch (Exception )
                            {
                                // A failure to create or write ends here, and the read step is
                                // then not reported at all.
                                message = message + "Create file: \t FAILED\n";
                            }
                            finally
                            {
                                // The test file is removed whether or not the steps succeeded; an
                                // exception from the delete leaves this block and reaches the
                                // outer catch as an ERROR reply.
                                if (File.Exists(tempFileName))
                                {
                                    File.Delete(tempFileName);
                                }
                            }
                            // The leading status only says that the connection worked; file
                            // failures show only in the step lines.
                            message = "SUCCESSFUL\n" + message;
                        }
                        catch (Exception exc)
                        {
                            message = "ERROR\nConnect path: \t FAILED\n\nMessage: " + exc.Message;
                        }
                        // UTF-16 bytes with no quit sequence; the client reads whatever is
                        // buffered after its wait.
                        retVal = Encoding.Unicode.GetBytes(message);
                        break;
                    }
                // Answers with the service's current setup text followed by the quit sequence,
                // which GetSetupFromService uses to cut the text.
                case Commands.GetSetup: 
                    {
                        string setupStr;
                        ImexSetupHelper.ReadSetupFileAsString(out setupStr, null, false);
                        retVal = Encoding.Unicode.GetBytes(setupStr);
                        // Append quit sequence and send it immediately.
                        retVal = retVal.Concat(_QuitSequence).ToArray();
                        break;
                    }
            }
            
            return retVal;
        }
        /// <summary>
        /// Hand-over between the receive thread and the consumer: _DataValid marks data not yet
        /// taken by GetLastReceivedData.
        /// </summary>
        private bool _DataValid;
        private object _ReceivedData;
        /// <summary>
        /// Kept after the data is taken, so GetReceivedSetup still finds the setup after
        /// GetLastReceivedData.
        /// </summary>
        private Commands _ReceivedDataCommand;
        
        /// <summary>
        /// Returns the stored command and data once; a second call before new data arrives returns
        /// None and null.
        /// </summary>
        public Commands GetLastReceivedData(out object data)
        {
            if (_DataValid)
            {
                data = _ReceivedData;
                _DataValid = false;
                return _ReceivedDataCommand;
            }
            data = null;
            return Commands.None;
        }

        /// <summary>
        /// Returns the last received setup with masked passwords restored, or null if the last
        /// stored command was not a new setup. It ignores _DataValid, so it can return the same
        /// setup again, and it changes that setup in place.
        /// </summary>
        public Imex_SetupData GetReceivedSetup(Imex_SetupData oldSetup)
        {
            if (_ReceivedDataCommand == Commands.ReceiveNewSetup)
            {
                Imex_SetupData setup = (Imex_SetupData)_ReceivedData;
                // Scan setup for password masking.
                foreach (ImexService_DestinationSettings dest in setup.DestinationSettingsList)
                {
                    // An asterisk marks a password the sender did not send; it is taken from the
                    // destination in oldSetup with exactly the same path, compared with case.
                    if (dest.OutputDirectory.Password == "*")
                    {
                        // Get original password.
                        IEnumerable<ImexService_DestinationSettings> origDest = oldSetup.DestinationSettingsList.Where(po => po.OutputDirectory.Path == dest.OutputDirectory.Path);
                        // The first matching destination wins; without a match the password
                        // becomes empty rather than staying an asterisk.
                        if (origDest.Count() > 0)
                        {
                            dest.OutputDirectory.Password =  origDest.First().OutputDirectory.Password;
                        } else
                        {
                            dest.OutputDirectory.Password = string.Empty;
                        }
                    }
                }
                return setup;
            }
            return null;
        }

        /// <summary>
        /// Stop the Tcp-Server.
        /// </summary>
        public void StopListeningAtConfigPort()
        {
            // Stopping ends the pending accept with ObjectDisposedException, so no new clients are
            // accepted; sockets that were already accepted keep their reads running.
            if (tcpListener == null)
            {
                return;
            }

            tcpListener.Stop();
        }

        /// <summary>
        /// Connect the client (ImexSetup process) to the imex service via a Tcp connection.
        /// </summary>
        /// <returns>True if connection succeeds otherwise false.</returns>
        public bool ConnectToServerConfigPort()
        {
            // Replaces any previous connection and ping timer with new ones. Returns false on any
            // failure without raising an event; OnConnected is raised only after the socket is
            // connected and the timer is created.
            if (tcpClient != null)
            {
                tcpClient.Close();
            }
            if (_PingAliveTimer != null)
            {
                _PingAliveTimer.Dispose();
            }
            try
            {
                IMEXDebug.WriteLine("Connect to the Imex Service.", ImexDebugLevel.Medium, ImexDebugCategory.Information);
                // Create connection end point for a TCP connection.
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), ImexConfigTCPPort);

                // Create a new TCP connection.
                tcpClient = new TcpClient();

                // Connect to the server.
                tcpClient.Connect(endPoint);

                // Create a timer running in background to send periodically polling messages to ensure the activity of the client.
                // (If client crashes while connection is still established by the server forever. Exception occurs when server polling happens.)
                _PingAliveTimer = new Timer(OnPingServer, null, _PingIntervall, Timeout.Infinite);

                // The timer above fires once after 5000 ms and has no period, so OnPingServer
                // schedules each next poll itself.
                ConnectedToImexService = true;

                // Raise the event OnConnected.
                OnRaiseConnectedEvent();

                IMEXDebug.WriteLine("Successful connect to the Imex Service.", ImexDebugLevel.Medium, ImexDebugCategory.Information);
    
            }
            catch (Exception ex)
            {
                // ConnectedToImexService is left unchanged on failure.
                IMEXDebug.WriteLine("Can not connect to the Imex Service. " + ex.Message, ImexDebugLevel.Medium, ImexDebugCategory.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Event OnConnected is raised if client could be successfully connected to the server.
        /// </summary>
        protected void OnRaiseConnectedEvent()
        {
            // Copy to a temporary variable to be thread-safe.
            EventHandler raiseEvent = OnConnected;

            // Event will be null if there are no subscribers.
            if (raiseEvent != null)
            {
                // Passes null instead of EventArgs.Empty, so handlers must not dereference the
                // argument.
                raiseEvent(this, null);
            }
        }

        /// <summary>
        /// Send a polling message to the server and process the answer.
        /// </summary>
        /// <param name="obj"></param>
        private void OnPingServer(object obj)
        {
            // Runs on a timer thread. The timer is stopped during the poll, so a slow send, which
            // may wait on the lock behind a 30 s answer wait, cannot overlap the next poll; it is
            // re-armed only after the send returns. If the send throws, for example because the
            // socket is no longer connected, the catch leaves the timer stopped, and polling ends
            // until the next connect.
            IMEXDebug.WriteLine("Polling server.", ImexDebugLevel.Base, ImexDebugCategory.Debugging);
            if (_PingAliveTimer == null)
            {
                return;
            }
            _PingAliveTimer.Change(Timeout.Infinite, Timeout.Infinite);

            try
            {
                // Dummy send data.
                SendDataToService(Commands.Polling, null);

                // A due time of 5000 ms with period 0 makes it fire once more; each poll re-arms
                // the next.
                _PingAliveTimer.Change(_PingIntervall, 0);
            }
            catch (Exception)
            {
                
            }

        }

        /// <summary>
        /// Sends each string as a one-byte length and its UTF-16 bytes. Example: "ab" becomes 0x04
        /// followed by four bytes. An empty array sends nothing, and the length byte limits each
        /// string to 255 bytes.
        /// </summary>
        public void SendAdditionalData(string[] data)
        {
            byte[] AdditionalData = null;
            // Format the data array for transfer.
            if (data.Count() > 0)
            {
                List<byte> AdditionalDataPacket = new List<byte>();
                foreach (string str in data)
                {
                    // Translate the string to UNICODE.
                    byte[] bstr = Encoding.Unicode.GetBytes(str);
                    // Store the string length.
                    AdditionalDataPacket.Add((byte)bstr.Count());
                    // Store the string as UNICODE.
                    AdditionalDataPacket.AddRange(bstr);
                }
                AdditionalData = AdditionalDataPacket.ToArray();
            }

            if (AdditionalData == null)
            {
                return;
            }

            // Send the data.
            SendDataToService(Commands.AdditionalData, AdditionalData);
        }

        /// <summary>
        /// Builds the credential packet read by HandleData and returns the service's reply text, or
        /// an empty string when the send failed. Layout: a two-byte big-endian path length, the
        /// path, a one-byte user length, the user and, only when pwChanged is true, a one-byte
        /// length and the password as UTF-16 hex text.
        /// </summary>
        public string TestNetworkCredentials(DestinationDirectoryPathAndCredentials cred, bool pwChanged)
        {
            // Build the package.
            string hexpw = DestinationDirectoryPathAndCredentials.ToHexString(Encoding.Unicode.GetBytes(cred.Password));
            byte[] message;
            if(pwChanged == true)
            {
                // UTF-16 uses two bytes per char, so char counts times two give the exact byte
                // counts; the 4 covers the two path length bytes plus one length byte each for
                // user and password.
                message = new byte[(hexpw.Length + cred.Path.Length + cred.Username.Length) * 2 + 4]; // 4 = length-fields
            } else
            {
                // Example without password: a path of 7 characters and a user of 3 give (7 + 3) *
                // 2 + 3 = 23 bytes, and the service then reuses its stored password when the path
                // matches.
                message = new byte[(cred.Path.Length + cred.Username.Length) * 2 + 3]; // 3 = length-fields
            }
            int index = 0;
            // The path is written after the two length bytes, which are filled in afterwards from
            // the returned byte count.
            int packedCount = Encoding.Unicode.GetBytes(cred.Path, 0, cred.Path.Length, message, index + 2);
            message[index] = (byte)(packedCount >> 8); index++;
            message[index] = (byte)packedCount; index++;
            index += packedCount;
            // The user name is written one byte past the current index, which holds its length.
            packedCount = Encoding.Unicode.GetBytes(cred.Username, 0, cred.Username.Length, message, index + 1);
            message[index] = (byte)packedCount;  
            if(pwChanged == true)
            {
                // Moves past the user length byte and the user name to where the password length
                // goes.
                index++;
                index += packedCount;
                packedCount = Encoding.Unicode.GetBytes(hexpw, 0, hexpw.Length, message, index + 1);
                message[index] = (byte)packedCount;  
            }

            // Send the package.
            return SendDataToService(NetworkConnection.Commands.TestNetworkCredentials, message);
        }
        #region STATIC
        /// <summary>
        /// Formats the setup as a byte-array packet and sends it to the imex service.
        /// </summary>
        /// <param name="setup">Setup object to be transfered to the server.</param>
        public void SendSetupToService(Imex_SetupData setup)
        {
            // Read setup file as string to store in BLOB.
            string setupStr;
            // The setup is serialised to its text form and sent as UTF-16; no answer is awaited,
            // and the service parses it in HandleData and signals NewDataAvailable.
            ImexSetupHelper.ReadSetupFileAsString(out setupStr, setup, false);
            SendDataToService(Commands.ReceiveNewSetup, Encoding.Unicode.GetBytes(setupStr));
        }

        public void GetSetupFromService(out Imex_SetupData setup)
        {
            IMEXDebug.WriteLine("Fetch setup from the Imex Service.", ImexDebugLevel.Medium, ImexDebugCategory.Information);
            // Waits up to 30 s for the reply; on a connection error or timeout the answer is
            // empty, and the setup comes back null.
            string answer = SendDataToService(Commands.GetSetup, null);
            // See if data is ok.
            int index = answer.IndexOf(Encoding.Unicode.GetString(_QuitSequence));
            // The quit sequence must come after at least one character; an answer without it, or
            // with nothing before it, yields null. Text after it is cut off.
            if (index > 0)
            {
                answer = answer.Remove(index);
                ImexSetupHelper.ConvertStringToSetupObject(out setup, answer, false);
            }
            else
            {
                setup = null;
            }
            // Logged also when the setup came back null.
            IMEXDebug.WriteLine("Successfully fetched the setup from the Imex Service.", ImexDebugLevel.Medium, ImexDebugCategory.Information);
        }
        #endregion

        #region INTERNAL
        /// <summary>
        /// Formats packets of bytes to a tcp stream and sends it to the server via the connection.
        /// Commands to be sent to the server are preceded with a five byte header whose first byte is the command <see cref="Commands"/>.
        /// </summary>
        /// <param name="command">1 byte command to format the byte-packet (see Commands enumeration).</param>
        /// <param name="data">Packet of data to be sent.</param>
        /// <returns>The server's (if any) answer otherwise a string empty.</returns>
        private string SendDataToService(Commands command, byte[] data)
        {
            // This connected check sits outside the try, so its IOException reaches the caller
            // instead of raising OnSetupConnectionError. Inside the lock, any IOException, the
            // answer timeout included, is logged, clears ConnectedToImexService, raises the error
            // event and returns what was read so far.
            if(tcpClient.Connected == false)
            {
                throw new IOException("Can not send data to server. Connection can not be established.");
            }
            // Bytes one to four of the header stay zero; the receiver reads only the first byte.
            string retVal = string.Empty;
            // Include 5 bytes for each command header.
            byte[] message = new byte[5];
            // Command is always the first byte.
            message[0] = (byte)command;

            // Ensure that only one send operation is present at the same time.
            lock (_TcpClientCS)
            {
                try
                {
                    // Append message data
                    byte[] sendData;
                    if (data != null)
                    {
                        // Example: a GetSetup request is 5 header bytes plus the 16 quit bytes, 21
                        // bytes with no payload.
                        sendData = message.Concat(data).Concat(_QuitSequence).ToArray();
                    }
                    else
                    {
                        sendData = message.Concat(_QuitSequence).ToArray();
                    }
                    NetworkStream _NetworkStream = tcpClient.GetStream();

                    // Send data.
                    _NetworkStream.Write(sendData, 0, sendData.Count());

                    // Wait for the answer.
                    if ((command == Commands.TestNetworkCredentials) ||
                        (command == Commands.GetSetup))
                    {
                        // A service that does not answer (its handling threw) ends the wait as a
                        // connection error, so the send lock and the ping timer are let go.
                        DateTime deadline = DateTime.UtcNow.AddMilliseconds(_AnswerTimeout);
                        // Polls every 100 ms until the first answer bytes are buffered or the
                        // deadline passes; only the two request kinds that produce a reply wait
                        // here.
                        while (tcpClient.Available == 0)
                        {
                            if (DateTime.UtcNow > deadline)
                            {
                                throw new IOException("The Imex Service did not answer within " + (_AnswerTimeout / 1000) + " s.");
                            }
                            Thread.Sleep(100);
                        }
                    }


                    // Read available Bytes until all data are read.
                    while (tcpClient.Available > 0)
                    {
                        // Reads in chunks of what is buffered and decodes each chunk as UTF-16 on
                        // its own; the loop stops as soon as nothing more is buffered.
                        byte[] readData = new byte[tcpClient.Available];
                        _NetworkStream.Read(readData, 0, readData.Length);
                        retVal += Encoding.Unicode.GetString(readData);
                    }

                }
                catch (IOException ioe)
                {
                    IMEXDebug.WriteLine("Connection error. Data could not be sent to the server. " + ioe.Message, ImexDebugLevel.High, ImexDebugCategory.Error);
                    this.ConnectedToImexService = false;
                    // Raise setup connect error event.
                    EventHandler<ConnectionErrorEventArgs> raiseEvent = OnSetupConnectionError;

                    // Event will be null if there are no subscribers.
                    if (raiseEvent != null)
                    {
                        raiseEvent(this, new ConnectionErrorEventArgs(ioe));
                    }

                }
            }
            // Empty when nothing was buffered, as for polls and sent setups.
            return retVal;
        }
        #endregion

        /// <summary>
        /// Set by HandleData on the receive thread when a new setup is stored; this class only sets
        /// it and never resets it, and Dispose disposes it.
        /// </summary>
        public ManualResetEvent NewDataAvailable = new ManualResetEvent(false);
    }
}
