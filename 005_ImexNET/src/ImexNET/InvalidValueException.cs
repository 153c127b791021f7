/*
 * Defines two exception types that differ only in name; each offers the usual three constructors,
 * passing any message and inner exception straight to the base Exception.
 */
using System;

namespace ImexNET
{
    public class InvalidValueException : Exception
    {
        public InvalidValueException()
        {
        }

        public InvalidValueException(String message)
            : base(message)
        {

        }

        public InvalidValueException(String message, Exception inner)
            : base(message, inner)
        {

        }
    }
    /// <summary>
    /// Being a separate type, this can be caught apart from InvalidValueException.
    /// </summary>
    public class ConnectionTypeNotSupportedException : Exception
    {
        public ConnectionTypeNotSupportedException()
        {
        }

        public ConnectionTypeNotSupportedException(String message)
            : base(message)
        {

        }

        public ConnectionTypeNotSupportedException(String message, Exception inner)
            : base(message, inner)
        {

        }
    }
}
