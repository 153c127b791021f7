// The few C++/CLI start-up and exit runtime types that the module's own start-up code names.
using System;
using System.Runtime.Serialization;

namespace CrtImplementationDetails
{
    internal enum Progress
    {
        NONE = 0,
        STARTED = 1,
        COMPLETED = 2
    }

    /// <summary>Native start-up state of the module (reached by pointer).</summary>
    internal struct LanguageSupport { }

    /// <summary>Marks this module for <c>typeof(ThisModule).Module</c>.</summary>
    internal class ThisModule { }

    [Serializable]
    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message) { }
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
        protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }

    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public Exception NestedException { get; }

        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }
    }

    internal static class ModuleUninitializer
    {
        internal static class _ModuleUninitializer
        {
            /// <summary>Runs the handler when the process or the application domain ends.</summary>
            internal static void AddHandler(EventHandler handler)
            {
                AppDomain.CurrentDomain.DomainUnload += handler;
                AppDomain.CurrentDomain.ProcessExit += handler;
            }
        }
    }
}
