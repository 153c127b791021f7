using System;
using System.Runtime.InteropServices;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper
{
  public static class GTectAIHelper
  {
    public const int MaxPathPoints = 5;

    /// <summary>
    /// Field order and the explicit align fields set the native layout, so a field must never be
    /// moved, removed or resized on its own.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct TGTectAIObject
    {
      public long ObjectID;     ///  GTect internal number identifying object - except for moving direction use
      public int  ClassID;      ///  class identifier
      public int  Hierarchy;    ///  Level in Tree (0 is root)
      public int  updateCount;  ///  Increase o every new Object metadata.

      /// <summary>
      /// Pads after four 4-byte ints, so DrawColor and the doubles that follow land where the
      /// native side expects them.
      /// </summary>
      public int align_1;

      public uint DrawColor;    ///  R,G,B color

      public uint align_2;

      public double      Confidence;     ///  confidence level. values between 0.0 and 1.0
      public double      X;              ///  relative X position (0.0 .. 1.0)
      public double      Y;              ///  relative Y position (0.0 .. 1.0)
      public double      Width;          ///  relative object width (0.0 .. 1.0)
      public double      Height;         ///  relative object height (0.0 .. 1.0)
      public double      ObjectDirection; ///   Moving direction - special use try avoiding unless required.

      /// <summary>
      /// Fixed at 128 Unicode chars; a longer name cannot be held in this buffer.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
      public char [] ClassName;

      /// <summary>
      /// Ten doubles, which is MaxPathPoints (5) times two, one X and Y pair per point.
      /// </summary>
      [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
      public double [] ObjectPath;
    }

    /// <summary>
    /// Has no StructLayout attribute, so it falls back to the default sequential layout for
    /// structs.
    /// </summary>
    public struct TGTectAIReportHeader
    {
      public long MediaChannelID;
      public long ImageTimeStamp;
      public int  ObjectCount;
      public int  MediaChannelGlobalNumber;
      public int  NetworkHirachyLevel;
      public int  Flags;
      public Guid NetworkID;
    }
  }
}
