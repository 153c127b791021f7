/*
 * Holds the per-read state for asynchronous socket receives (a socket, a 1024-byte chunk buffer
 * and a growing byte list), and event arguments that pass an IOException to connection-error
 * handlers.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace ImexNET
{
    public class ReceiveDataAsyncStateObject
    {
        // Client  socket.
        public Socket WorkSocket = null;
        // Size of receive buffer.
        public const int BufferSize = 1024;
        // Receive buffer.
        public byte[] Buffer = new byte[BufferSize];
        // Received data string.
        public System.Collections.Generic.List<byte> message = new System.Collections.Generic.List<byte>();
    }

    public class ConnectionErrorEventArgs : EventArgs
    {
        public IOException ExceptionData { get; set; }
        public ConnectionErrorEventArgs(IOException e)
        {
            this.ExceptionData = e;
        }
    }
}
