using System;

namespace ALVEZO.Ellevia.PLC
{
    /// <summary>
    /// Constants for the native action library. Its version and date come from the dialog library's
    /// constants, so the two always report the same values.
    /// </summary>
    public static class ElleviaActionsAPI
    {
        public const string Dll = "ElleviaActions.dll";

        /// <summary>
        /// A const is copied into each assembly that uses it at build time. Changing
        /// ElleviaActionsDlgsAPI.Version only reaches callers after they are rebuilt.
        /// </summary>
        public const int Version = ElleviaActionsDlgsAPI.Version;
        /// <summary>
        /// This copies the date string at build time, in the same way as Version.
        /// </summary>
        public const string Date = ElleviaActionsDlgsAPI.Date;
    }
}
