/*
 * Reserves a 72-byte sequential-layout value type whose native contents managed code cannot see.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
[UnsafeValueType]
[CLSCompliant(false)]
public struct ActionEventDescriptionDescriptor
{
  private long __sampleV;
}
