// The media player library's functions that the wrapper's own classes call beside the module's
// imports: registering the callbacks (each with its slot passed as instance, as the module does for
// its progress callback), the media-channel list, the single-picture export and the last error.
using System;
using System.Runtime.InteropServices;
using Ellevia;

internal partial class Module1
{
    /// <summary>
    /// The library name every import below binds to; the runtime resolves it to the platform's
    /// library file at the first call.
    /// </summary>
    internal const string MediaPlayerLib = "ElleviaMediaPlayer";

    /// <summary>
    /// The U1 return reads the native result as a one-byte boolean; MediaMask is passed through
    /// unchanged with the callback and instance.
    /// </summary>
    [DllImport(MediaPlayerLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SetNewDataCallback(TElleviaViewer* e, IntPtr Callback, void* Instance, int MediaMask);

    [DllImport(MediaPlayerLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SetCustomDrawCallback(TElleviaViewer* e, IntPtr Callback, void* Instance);

    [DllImport(MediaPlayerLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_SetOffscreenViewerCallback(TElleviaViewer* e, IntPtr Callback, void* Instance);

    [DllImport(MediaPlayerLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Viewer_ExportSinglePicture(TElleviaViewer* e, TPictureExportParams* Params);

    [DllImport(MediaPlayerLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Export_SetStatusCallback(TElleviaMPExport* e, IntPtr Callback, void* Instance);

    /// <summary>
    /// Name and Desc are caller buffers of UTF-16 characters whose capacities go in NameSize and
    /// DescSize; Index picks the record for the connection and medium type.
    /// </summary>
    [DllImport(MediaPlayerLib, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GMP_GetMediaChannelRecord(void* Connection, TConnectionType ConnectionType, TMediumType MediumType, int Index, TMediaChannelRecord* Record, char* Name, int NameSize, char* Desc, int DescSize);

    [DllImport(MediaPlayerLib, CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int GMP_GetLastError(char* Text, int TextSize);

    /// <summary>
    /// A false return from the registration is turned into an exception through ThrowNativeFailure.
    /// The native side keeps the slot's address to hand back with each call, so the slot must stay
    /// at that address for as long as the callback stays registered.
    /// </summary>
    internal static unsafe void SetNewDataCallbackOrFail(TElleviaViewer* e, IntPtr Callback, NewDataCallbackSlot* Slot, int MediaMask)
    {
        if (!Viewer_SetNewDataCallback(e, Callback, Slot, MediaMask))
        {
            ThrowNativeFailure();
        }
    }

    /// <summary>
    /// Same pattern as the new-data registration: the slot goes in as the instance and a false
    /// return goes to ThrowNativeFailure.
    /// </summary>
    internal static unsafe void SetCustomDrawCallbackOrFail(TElleviaViewer* e, IntPtr Callback, CustomDrawCallbackSlot* Slot)
    {
        if (!Viewer_SetCustomDrawCallback(e, Callback, Slot))
        {
            ThrowNativeFailure();
        }
    }

    internal static unsafe void SetOffscreenCallbackOrFail(TElleviaViewer* e, IntPtr Callback, OffscreenCallbackSlot* Slot)
    {
        if (!Viewer_SetOffscreenViewerCallback(e, Callback, Slot))
        {
            ThrowNativeFailure();
        }
    }

    /// <summary>
    /// Params is passed through as a pointer, so the export parameters must stay in place until the
    /// call returns.
    /// </summary>
    internal static unsafe void ExportSinglePictureOrFail(TElleviaViewer* e, TPictureExportParams* Params)
    {
        if (!Viewer_ExportSinglePicture(e, Params))
        {
            ThrowNativeFailure();
        }
    }

    internal static unsafe void SetExportStatusCallbackOrFail(TElleviaMPExport* e, IntPtr Callback, ExportStatusCallbackSlot* Slot)
    {
        if (!Export_SetStatusCallback(e, Callback, Slot))
        {
            ThrowNativeFailure();
        }
    }

    /// <summary>
    /// On success Record and both text buffers hold the channel found at Index; on failure
    /// ThrowNativeFailure is called instead of returning.
    /// </summary>
    internal static unsafe void GetMediaChannelRecordOrFail(void* Connection, TConnectionType ConnectionType, TMediumType MediumType, int Index, TMediaChannelRecord* Record, char* Name, int NameSize, char* Desc, int DescSize)
    {
        if (!GMP_GetMediaChannelRecord(Connection, ConnectionType, MediumType, Index, Record, Name, NameSize, Desc, DescSize))
        {
            ThrowNativeFailure();
        }
    }
}
