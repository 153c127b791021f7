using System;
using ALVEZO.Ellevia.Exceptions;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.Ellevia.Wrapper.Exceptions
{
    /// <summary>
    /// A registry macro (a setup read or write) was answered with an error code.
    /// </summary>
    public class ElleviaRegistryMacroException : ElleviaException
    {
        public ElleviaRegistryMacroResult Result { get; }

        public ElleviaRegistryMacroException(ElleviaRegistryMacroResult result, string message) : base(message)
        {
            Result = result;
        }
    }
}
