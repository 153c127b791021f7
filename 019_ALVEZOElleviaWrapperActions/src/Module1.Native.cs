using System;
using System.Runtime.InteropServices;

/// <summary>
/// The entry points of the native action library that this part calls, declared once. The
/// action objects behind them are the library's own (the same that part 008 reaches through its
/// interfaces), so the binary form is the library's.
/// </summary>
internal partial class Module1
{
    private const string ActionsLibrary = "ElleviaActions";

    [DllImport(ActionsLibrary)]
    internal static extern unsafe ElleviaPLC.CElleviaAction* ElleviaAct_CreateByCode(int ActionCode);

    [DllImport(ActionsLibrary)]
    internal static extern unsafe int ElleviaAct_GetActionCode(ElleviaPLC.CElleviaAction* Action);

    /// <summary>The action's name (owned by the action).</summary>
    [DllImport(ActionsLibrary)]
    internal static extern unsafe char* ElleviaAct_GetActionName(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    internal static extern unsafe int ElleviaAct_GetParameterCount(ElleviaPLC.CElleviaAction* Action);

    /// <summary>
    /// The name and the value as text of the action's parameter at Index; both are owned by the
    /// action and stay valid until the next call for it.
    /// </summary>
    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_GetParameterText(ElleviaPLC.CElleviaAction* Action, int Index, char** Name, char** Value);

    [DllImport(ActionsLibrary)]
    internal static extern unsafe ElleviaPLC.CElleviaMessage* ElleviaAct_CreateFromBinBuffer(void* Buffer, uint BufferSize, ElleviaPLC.ElleviaMessageClass ExpectedClass, uint* ReadChars);

    [DllImport(ActionsLibrary)]
    internal static extern unsafe ElleviaPLC.CElleviaMessage* ElleviaAct_CreateFromTextBufferW(char* Buffer, uint BufferSize, ElleviaPLC.ElleviaMessageClass ExpectedClass, [MarshalAs(UnmanagedType.U1)] bool UseUTF8Encoding, uint* ReadChars);

    /// <summary>
    /// Writes the binary form of the message to Buffer and returns its size in bytes (0 on
    /// failure). With a null Buffer only the size is returned.
    /// </summary>
    [DllImport(ActionsLibrary)]
    internal static extern unsafe uint ElleviaAct_EncodeToBinBuffer(std.ByteBuffer* Buffer, ElleviaPLC.CElleviaMessage* Message);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_StoreToBinBuffer(ElleviaPLC.CElleviaMessage* Message, void* Buffer, uint BufferSize, uint* BytesWritten);

    [DllImport(ActionsLibrary)]
    internal static extern unsafe void ElleviaAct_CloseHandle(ElleviaPLC.CElleviaMessage* Message);

    /// <summary>
    /// Sets a parameter of the action; Type is the parameter's data kind, Value holds it.
    /// </summary>
    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_SetParameter(ElleviaPLC.CElleviaAction* Action, char* Name, int Type, ElleviaPLC.TElleviaActValue* Value);

    /// <summary>
    /// Reads a parameter of the action; false when the action does not hold it. Strings and data
    /// sets point into the action and live as long as it does.
    /// </summary>
    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_GetParameter(ElleviaPLC.CElleviaAction* Action, char* Name, int Type, ElleviaPLC.TElleviaActValue* Value);

    [DllImport(ActionsLibrary)]
    internal static extern unsafe void ElleviaAct_SetProperty(ElleviaPLC.CElleviaAction* Action, char* Key, char* Value);

    [DllImport(ActionsLibrary)]
    internal static extern unsafe int ElleviaAct_GetPropertyCount(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_GetProperty(ElleviaPLC.CElleviaAction* Action, int Index, char** Key, char** Value);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_GetActionEventData(ElleviaPLC.CElleviaAction* Action, ElleviaPLC.TPlcActionEventDataRecord* EventRecord, bool* DataComplete);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeAbortAllAutoBackups(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeABCDisconnect(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeCaseClosed(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeCaseOpened(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeGTectAnalyticsLiveCheck(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeIOI43ResetMainboard(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeIOI43WDActivate(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeIOI43WDDeactivate(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeIOI43WDTrigger(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeKillAllEvents(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeLenelRefreshNames(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeRedundantPowerFailure(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeRedundantPowerOk(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeResetMainboard(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeSMRPViewerCleared(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeStopAllEvents(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeWatchdogActivate(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeWatchdogDeactivate(ElleviaPLC.CElleviaAction* Action);

    [DllImport(ActionsLibrary)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ElleviaAct_DecodeWatchdogTrigger(ElleviaPLC.CElleviaAction* Action);
}
