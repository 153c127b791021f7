using System;

using System.Runtime.InteropServices;
using ALVEZO.Ellevia.PLC;

namespace ALVEZO.Ellevia.PLC
{
  // Save time as signed 64bit integer, top 16bit: signed timezone bias in minutes, bottom 48bit unsigned UTC ms mod 2^48.

  public static class ElleviaAct
  {
    // Constants
    private const string Dll = "ElleviaActions";

    // Functions
    [DllImport(Dll, EntryPoint = "GCore_Action_InterfaceVersion")]
    public static extern int InterfaceVersion();

    /// <summary>
    /// Returns a pointer to a native wide string. ElleviaActionsDll.InterfaceDate converts it with
    /// PtrToStringUni.
    /// </summary>
    [DllImport(Dll, EntryPoint = "GCore_Action_InterfaceDate")]
    public static extern IntPtr InterfaceDate();

    #region PriorityLevels

    /// <summary>
    /// Sets the priority level for the native action layer. The return value reports success.
    /// </summary>
    [DllImport(Dll, EntryPoint = "GCore_Action_SetPriorityLevel")]
    public static extern bool SetPriorityLevel(ActionPriority Priority);

    /// <summary>
    /// The out value is only meaningful when the call returns true.
    /// </summary>
    [DllImport(Dll, EntryPoint = "GCore_Action_GetPriorityLevel")]
    public static extern bool GetPriorityLevel(out ActionPriority Priority);

    #endregion PriorityLevels

    #region Reflection

    /// <summary>
    /// The native side calls back into the enumerator for each action class. The return value
    /// reports success.
    /// </summary>
    [DllImport(Dll, EntryPoint = "GCore_Action_EnumerateActionClassesInterface")]
    public static extern bool EnumerateActionClassesInterface(IGCoreActionEnumerateActionClasses enumerator);

    [DllImport(Dll, EntryPoint = "GCore_Action_EnumerateActionsInterface")]
    public static extern bool EnumerateActionsInterface(IGCoreActionEnumerateActions enumerator);

    /// <summary>
    /// Lists the parameters of a single action, selected by its code.
    /// </summary>
    [DllImport(Dll, EntryPoint = "GCore_Action_EnumerateActionParametersInterface")]
    public static extern bool EnumerateActionParametersInterface(IGCoreActionEnumerateParameters enumerator, ActionCode.Code actionCode);

    [DllImport(Dll, EntryPoint = "GCore_Action_EnumerateEnumValuesInterface")]
    public static extern bool EnumerateEnumValuesInterface(IGCoreActionEnumerateEnums enumerator, ParameterType enumType, ParameterFlag enumFlag);

    #endregion Reflection

    #region Creation and conversion

    /// <summary>
    /// SizeParamIndex = 1 marshals the array with its length taken from bufferSize. bufferSize must
    /// not exceed buffer.Length.
    /// </summary>
    [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMessagePointerFromBinBuffer")]
    public static extern Int32 CreateIElleviaMessageFromBinBuffer(out IGCoreMessage message, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In]byte[] buffer, Int32 bufferSize);

    /// <summary>
    /// The text variants pass a UTF-16 string, so bufferSize is taken to be in characters.
    /// </summary>
    [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMessagePointerFromTextBuffer")]
    public static extern Int32 CreateIElleviaMessageFromTextBuffer(out IGCoreMessage message, [MarshalAs(UnmanagedType.LPWStr), In] String buffer, Int32 bufferSize);

    [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaActionPointerFromBinBuffer")]
    public static extern Int32 CreateIElleviaActionFromBinBuffer(out IGCoreAction action, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In]byte[] buffer, Int32 bufferSize);

    [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaActionPointerFromTextBuffer")]
    public static extern Int32 CreateIElleviaActionFromTextBuffer(out IGCoreAction action, [MarshalAs(UnmanagedType.LPWStr), In] String buffer, Int32 bufferSize);

    [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMatchActionPointerFromBinBuffer")]
    public static extern Int32 CreateIElleviaMatchActionFromBinBuffer(out IGCoreMatchAction matchAction, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1), In]byte[] buffer, Int32 bufferSize);

    [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMatchActionPointerFromTextBuffer")]
    public static extern Int32 CreateIElleviaMatchActionFromTextBuffer(out IGCoreMatchAction matchAction, [MarshalAs(UnmanagedType.LPWStr), In] String buffer, Int32 bufferSize);

    /// <summary>
    /// Creates an action from its name, the same names the typed wrappers pass to their base class.
    /// </summary>
    [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaActionPointerByName")]
    public static extern Int32 CreateIElleviaActionByName(out IGCoreAction action, [MarshalAs(UnmanagedType.LPWStr), In] String buffer);

    [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaActionPointerByCode")]
    public static extern Int32 CreateIElleviaActionByCode(out IGCoreAction action, ActionCode.Code actionCode);

    [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMatchActionPointerByName")]
    public static extern Int32 CreateIElleviaMatchActionByName(out IGCoreMatchAction matchAction, [MarshalAs(UnmanagedType.LPWStr), In] String buffer);

    [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMatchActionPointerByCode")]
    public static extern Int32 CreateIElleviaMatchActionByCode(out IGCoreMatchAction matchAction, ActionCode.Code actionCode);

    /// <summary>
    /// The record is passed by reference, so the native side reads the caller's struct in place.
    /// </summary>
    [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaActionPointerFromEventData")]
    public static extern Int32 CreateIElleviaActionFromEventData(out IGCoreAction action, ref TPlcActionEventDataRecordBase data);

    [DllImport(Dll, EntryPoint = "GCore_Action_CreateIElleviaMatchActionPointerFromEventData")]
    public static extern Int32 CreateIElleviaMatchActionFromEventData(out IGCoreMatchAction matchAction, ref TPlcActionEventDataRecordBase data);
    #endregion Creation and conversion

    #region Timezone helper methods

    /// <summary>Gets the full UTC milliseconds.
    /// <para>Returns lower 48bits of plc DateTime.</para>
    /// </summary>
    /// <param name="timeValue">Ellevia plc DateTime.</param>
    /// <returns>Int64 UTC milliseconds.</returns>
    private static Int64 GetUtcMilliseconds(Int64 timeValue)
    {
      // Keeps the low 48 bits, which hold UTC milliseconds since 1601-01-01 (see ConvertDateTime).
      // For example, 0xFFC4_0000_0000_1000 gives 0x1000.
      return timeValue & ((1L << 48) - 1);
    }

    /// <summary>Gets the timezone bias.
    /// <para>Signed bias in minutes stored in upper 16bits of Ellevia DateTime, positive result is west of Greenwich.</para>
    /// </summary>
    /// <param name="timeValue">Ellevia DateTime.</param>
    /// <returns>Int64 timezone bias in milliseconds.</returns>
    private static Int64 TzBiasAsMilliseconds(Int64 timeValue)
    {
      // The arithmetic shift keeps the sign of the 16-bit bias. For example, a top value of 0xFFC4
      // is -60 minutes, which gives -3600000 ms.
      return (timeValue >> 48) * 60000L;
    }

    /// <summary>Gets the timezone bias.
    /// </summary>
    /// <param name="timeValue">Ellevia DateTime.</param>
    /// <returns>Int64 timezone bias minutes.</returns>
    /// <remarks>
    /// <para>Signed bias in minutes stored in upper 16bits of Ellevia DateTime, positive result is west of Greenwich.</para>
    /// </remarks>
    private static Double TzBiasAsMinutes(Int64 timeValue)
    {
      // Same shift as TzBiasAsMilliseconds, but the result is left in minutes for the offset
      // TimeSpan.
      return (timeValue >> 48);
    }

    /// <summary>Calculates the internal .NET ticks.
    /// <para>Each code uses local/internal ticks.</para>
    /// </summary>
    /// <param name="timeValue">Ellevia plc DateTime.</param>
    /// <returns>Int64 ticks.</returns>
    private static Int64 AsClrTicks(Int64 timeValue)
    {
      // Subtracting the bias turns UTC into local clock time, because bias = -offset. Milliseconds
      // become ticks (×10000), and 504911232000000000 is the tick count of 1601-01-01. For
      // example, with a bias of -60, ticks come out 36000000000 above UTC.
      return (GetUtcMilliseconds(timeValue) - TzBiasAsMilliseconds(timeValue)) * 10000 + 504911232000000000L;
    }

    #endregion Timezone helper methods

    #region Public DateTime Convert Methods

    public static DateTimeOffset ConvertDateTime(Int64 value)
    {
      // Ticks are local clock time and the offset is -bias. A bias of -60 therefore yields an
      // offset of +01:00 at the same instant.
      return new DateTimeOffset(AsClrTicks(value), TimeSpan.FromMinutes(-TzBiasAsMinutes(value)));
    }

    /// <summary>
    /// Inverse of the other overload. ToFileTime gives UTC ticks since 1601 and throws for instants
    /// before that.
    /// </summary>
    public static Int64 ConvertDateTime(DateTimeOffset value)
    {
      // Offset.TotalMinutes is positive east of Greenwich, the stored bias is its negation
      return ((((value.ToFileTime() + TimeSpan.TicksPerMillisecond / 2) / TimeSpan.TicksPerMillisecond) & ((1L << 48) - 1)) | (-(Convert.ToInt64(value.Offset.TotalMinutes)) << 48));
    }

    #endregion Public DateTime Convert Methods
  }

  /// <summary>This type reflects the <see cref="ElleviaAct"/> which is a partial description of the DLL ElleviaActions which is part of this SDK distribution.</summary>
  public static class ElleviaActionsDll
  {
    // Functions
    public static int InterfaceVersion
    {
      // Calls into the native library on every read; the value is not cached.
      get
      {
        return ElleviaAct.InterfaceVersion();
      }
    }

    public static String InterfaceDate
    {
      get
      {
        // The native string is read as UTF-16. This wrapper does not free it.
        return Marshal.PtrToStringUni(ElleviaAct.InterfaceDate());
      }
    }
  }
}
