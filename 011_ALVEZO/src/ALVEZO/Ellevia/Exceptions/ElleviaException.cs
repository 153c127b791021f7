using System;

namespace ALVEZO.Ellevia.Exceptions
{
    /// <summary>
    /// Base of the exceptions that the wrapper raises when a call of the native client library fails.
    /// </summary>
    public class ElleviaException : Exception
    {
        public ElleviaException(string message) : base(message) { }
        public ElleviaException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>
    /// A call of the database interface (server, registry, PLC, streams, data sets) failed; the code
    /// is the library's last error.
    /// </summary>
    public class ElleviaDBIException : ElleviaException
    {
        public int ErrorCode { get; }

        public ElleviaDBIException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }
    }
}
