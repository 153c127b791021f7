using System.Runtime.InteropServices;

// Native types of the action library (the same objects that part 008 reaches through its
// interfaces). This part holds them only through pointers. CElleviaAction and CElleviaMessage
// are public because ElleviaAction.ToNativeAction returns them.
namespace ElleviaPLC
{
  /// <summary>A native message object of the action library (opaque).</summary>
  [StructLayout(LayoutKind.Sequential, Size = 8)] public struct CElleviaMessage { }

  /// <summary>A native action object of the action library (a message of class ElleviaMsgAction; opaque).</summary>
  [StructLayout(LayoutKind.Sequential, Size = 8)] public struct CElleviaAction { }

  /// <summary>One element of a video result data set.</summary>
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct TPlcVideoResultData
  {
    public short Left;
    public short Top;
    public short Right;
    public short Bottom;
    public uint Color;
    public char* Text;
  }

  /// <summary>
  /// One parameter value as the library's entry points pass it. Which members count depends on
  /// the parameter's kind: Int holds booleans, numbers, enums, times (the library's time word),
  /// channel and event type IDs; Int2 a channel's global number or a data set's length; Text
  /// strings and names; Guid resource IDs; Rect a rectangle; Items a video result data set.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  internal unsafe struct TElleviaActValue
  {
    public long Int;
    public int Int2;
    public double Float;
    public char* Text;
    public System.Guid Guid;
    public short Left;
    public short Top;
    public short Right;
    public short Bottom;
    public TPlcVideoResultData* Items;
  }

  /// <summary>The data an event keeps of its action: the action's binary form.</summary>
  [StructLayout(LayoutKind.Sequential)]
  internal struct TPlcActionEventDataRecord
  {
    public System.IntPtr Data;
    public uint Size;
  }

  /// <summary>Message classes of the binary form.</summary>
  internal enum ElleviaMessageClass
  {
    ElleviaMsgAction = 3
  }
}
