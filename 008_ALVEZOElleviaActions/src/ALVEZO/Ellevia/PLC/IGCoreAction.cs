/*
 * Declares the native action object for managed callers: the four message slots, then the action's
 * identity and texts, then parameter listing, typed reads and typed writes, all addressed by
 * parameter name. Each method maps to a vtable slot by its position, so inserting or reordering
 * members shifts every later slot. PreserveSig hands native return values back unchanged, with no
 * HRESULT check and no exception.
 */
namespace ALVEZO.Ellevia.PLC
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// One action object of the native action library. IUnknown-based: the slot order below is the
    /// vtable order the library shares, the IGCoreMessage members first, then the action's own.
    /// Names of actions, classes and parameters are native UTF-16 strings that stay owned by the
    /// library.
    /// </summary>
    [ComVisible(true), ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("98695A16-40A5-4C8F-B1E4-471079C0BFE9")]
    public interface IGCoreAction : IGCoreMessage
    {
        /// <summary>
        /// The inherited message members are declared again with new because a ComImport interface
        /// does not lay out base interface methods in its own vtable; without them every action
        /// slot below would shift by four.
        /// </summary>
        [PreserveSig] new MessageClass GetMessageClass();
        [PreserveSig] new void WriteToTextInternal([MarshalAs(UnmanagedType.BStr)] out string output);
        [PreserveSig] new void WriteToTextPlain([MarshalAs(UnmanagedType.BStr)] out string output);
        /// <summary>
        /// The array's length comes from the 32-bit prefix that BinBufferMarshaler reads, and the
        /// marshaler frees the native block after copying; size arrives as a separate out value.
        /// </summary>
        [PreserveSig] new void WriteToBinBuffer([MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef = typeof(BinBufferMarshaler))] out byte[] output, out Int32 size);

        [PreserveSig] ActionCode.Code GetActionCode();
        [PreserveSig] ActionClass.Code GetActionClassCode();
        /// <summary>
        /// These four return pointers to library-owned UTF-16 text, read with
        /// Marshal.PtrToStringUni and not freed by the caller.
        /// </summary>
        [PreserveSig] IntPtr GetActionClassName();
        [PreserveSig] IntPtr GetActionName();
        [PreserveSig] IntPtr GetActionPlainName();
        [PreserveSig] IntPtr GetActionDescription();
        [PreserveSig] ActionPriority GetActionPriority();
        [PreserveSig] Int32 GetActionFlags();
        /// <summary>
        /// Gives the match form of this action, typed as IGCoreMatchAction, which offers only the
        /// message members.
        /// </summary>
        [PreserveSig] IGCoreMatchAction CreateTemplateAction();
        /// <summary>
        /// data goes by ref, so the library writes into the caller's record; the bool is the native
        /// result.
        /// </summary>
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool GetEventData(ref TPlcActionEventDataRecordBase data);

        [PreserveSig] Int32 GetNumberOfParameters();
        [PreserveSig] void EnumerateParameters(IGCoreParameterEnumerator enumerator);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool HasParameter([MarshalAs(UnmanagedType.LPWStr)] string name);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool RemoveParameter([MarshalAs(UnmanagedType.LPWStr)] string name);
        /// <summary>
        /// Type and flags together mark an enum parameter: ParameterTypeExtensions.IsEnumType wants
        /// Numeric32Bit with a flag of ParameterFlag.Enum or above.
        /// </summary>
        [PreserveSig] ParameterType GetParameterType([MarshalAs(UnmanagedType.LPWStr)] string name);
        [PreserveSig] ParameterFlag GetParameterFlags([MarshalAs(UnmanagedType.LPWStr)] string name);

        /// <summary>
        /// Each getter returns the native bool and hands the value through its out parameter; the
        /// string getter's BSTR is converted to a managed string and freed by the interop
        /// marshaler.
        /// </summary>
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool GetParameterAsBoolean([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.U1)] out bool value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool GetParameterAsNumeric32Bit([MarshalAs(UnmanagedType.LPWStr)] string name, out Int32 value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool GetParameterAsNumeric64Bit([MarshalAs(UnmanagedType.LPWStr)] string name, out Int64 value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool GetParameterAsNumericFloat([MarshalAs(UnmanagedType.LPWStr)] string name, out Double value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool GetParameterAsString([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.BStr)] out string value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool GetParameterAsDateTime([MarshalAs(UnmanagedType.LPWStr)] string name, out Int64 value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool GetParameterAsGuid([MarshalAs(UnmanagedType.LPWStr)] string name, out Guid value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool GetParameterAsEventType([MarshalAs(UnmanagedType.LPWStr)] string name, out TPlcEventTypeIDBase value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool GetParameterAsMediaChannel([MarshalAs(UnmanagedType.LPWStr)] string name, out TPlcMediaChannelIDBase value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool GetParameterAsResource([MarshalAs(UnmanagedType.LPWStr)] string name, out TPlcResourceIDBase value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool GetParameterAsRect([MarshalAs(UnmanagedType.LPWStr)] string name, out TPlcRect value);
        /// <summary>
        /// The data set comes back as a raw pointer and a 32-bit element count rather than a
        /// managed array, so the caller reads the TPlcVideoResultData entries from values itself.
        /// </summary>
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool GetParameterAsVideoResultDataSet([MarshalAs(UnmanagedType.LPWStr)] string name, out IntPtr values, out UInt32 size);

        /// <summary>
        /// Booleans, 32-bit numbers and strings go by value, while 64-bit, float, date, Guid and
        /// struct values go by ref, which marshals them as pointers; turning a ref into by-value
        /// would pass a value where the slot expects an address.
        /// </summary>
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool SetParameterAsBoolean([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.U1)] bool value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool SetParameterAsNumeric32Bit([MarshalAs(UnmanagedType.LPWStr)] string name, Int32 value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool SetParameterAsNumeric64Bit([MarshalAs(UnmanagedType.LPWStr)] string name, ref Int64 value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool SetParameterAsNumericFloat([MarshalAs(UnmanagedType.LPWStr)] string name, ref Double value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool SetParameterAsString([MarshalAs(UnmanagedType.LPWStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool SetParameterAsDateTime([MarshalAs(UnmanagedType.LPWStr)] string name, ref Int64 value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool SetParameterAsGuid([MarshalAs(UnmanagedType.LPWStr)] string name, ref Guid value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool SetParameterAsEventType([MarshalAs(UnmanagedType.LPWStr)] string name, ref TPlcEventTypeIDBase value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool SetParameterAsMediaChannel([MarshalAs(UnmanagedType.LPWStr)] string name, ref TPlcMediaChannelIDBase value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool SetParameterAsResource([MarshalAs(UnmanagedType.LPWStr)] string name, ref TPlcResourceIDBase value);
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool SetParameterAsRect([MarshalAs(UnmanagedType.LPWStr)] string name, ref TPlcRect value);
        /// <summary>
        /// The array is passed as a pointer to its first element, and its count as a pointer-sized
        /// UIntPtr, unlike the getter's 32-bit count.
        /// </summary>
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool SetParameterAsVideoResultDataSet([MarshalAs(UnmanagedType.LPWStr)] string name, [In, MarshalAs(UnmanagedType.LPArray)] TPlcVideoResultData[] values, UIntPtr size);
        /// <summary>
        /// Sets an enum parameter as its 32-bit value plus the ParameterFlag naming the
        /// enumeration, the pair IsEnumType checks.
        /// </summary>
        [PreserveSig] [return: MarshalAs(UnmanagedType.U1)] bool SetParameterAsEnum([MarshalAs(UnmanagedType.LPWStr)] string name, Int32 value, ParameterFlag flag);
    }
}
