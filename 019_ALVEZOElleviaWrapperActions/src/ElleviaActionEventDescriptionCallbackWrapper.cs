/*
 * Declares an opaque 24-byte sequential struct; only its first eight bytes are named.
 */
using System;

using System.Runtime.InteropServices;

namespace ALVEZO.Ellevia.Wrapper.Actions {
    [CLSCompliant(false)]
[StructLayout(LayoutKind.Sequential, Size = 24)]
    public struct ElleviaActionEventDescriptionCallbackWrapper
    {
    private Int64 bay;
    }
}
