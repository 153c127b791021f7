using System;
using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.PLC
{
    /// <summary>
    /// Direct calls into the native dialog library. Each call fails at run time if the library or
    /// its entry point cannot be found.
    /// </summary>
    public static class ElleviaActDlgs
    {
        /// <summary>
        /// This name has no extension, while ElleviaActionsDlgsAPI.Dll includes ".dll". The Windows
        /// loader adds ".dll" when resolving the import.
        /// </summary>
        const string Dll = "ElleviaActionsDlgs";

        /// <summary>
        /// Callers can compare this run-time value with ElleviaActionsDlgsAPI.Version to detect a
        /// library built for a different interface.
        /// </summary>
        [DllImport(Dll, EntryPoint = "ElleviaActDlgs_InterfaceVersion")]
        extern static public int InterfaceVersion();

        /// <summary>
        /// This returns a raw pointer to native text, not a .NET string. The caller must convert
        /// it, for example with Marshal, and this wrapper never frees that memory.
        /// </summary>
        [DllImport(Dll, EntryPoint = "ElleviaActDlgs_InterfaceDate")]
        extern static public IntPtr InterfaceDate();
    }

    public static class ElleviaActionsDlgsAPI
    {
        public const string Dll = "ElleviaActionsDlgs.dll";

        /// <summary>
        /// The number compiled into this assembly, for comparison with InterfaceVersion().
        /// </summary>
        public const int Version = 102;
        /// <summary>
        /// This is a day.month.year text string, not a DateTime, so it must be parsed before any
        /// date comparison.
        /// </summary>
        public const string Date = "20.08.2014";
    }
}
