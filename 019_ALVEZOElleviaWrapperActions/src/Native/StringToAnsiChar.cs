using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Shared
{
  /// <summary>Native holder of one ANSI copy of a managed string (one pointer, freed with FreeHGlobal).</summary>
  [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct StringToAnsiChar { }
}
