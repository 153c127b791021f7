/*
 * Wraps a native export handle created in the constructor and destroyed by Dispose or the
 * finalizer. SetDatabaseInfo and ExportDatabase pin managed strings and arrays only for the length
 * of the native call. Status reports travel from a single static Cdecl entry point, through an
 * unmanaged slot holding this export's handler, to RaiseStatusCallback. That method re-raises them
 * as the StatusCallback event with this export as sender.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>A video export: writes the pictures of a server's media channels into a file.</summary>
    public class ElleviaMPExport : IDisposable
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void NativeStatus(void* Instance, TBackupStatus* Status);

        /// <summary>
        /// Kept in a static field so the delegate is never collected, and the function pointer made
        /// from it stays valid for as long as native code may call it.
        /// </summary>
        private static readonly unsafe NativeStatus StatusEntry = OnNativeStatus;

        internal unsafe TElleviaMPExport* m_NativeExportHandle;
        private unsafe ExportStatusCallbackSlot* m_StatusSlot;

        /// <summary>Raised with the progress of an export and once it is finished (after SetStatusCallBack).</summary>
        public event ExportStatusCallbackDelegate StatusCallback;

        /// <summary>
        /// Instance is the slot registered in SetStatusCallBack. The stored handler ignores the
        /// null sender and raises the event with this export instead.
        /// </summary>
        private static unsafe void OnNativeStatus(void* Instance, TBackupStatus* Status)
        {
            Module1.GetExportStatusCallback((ExportStatusCallbackSlot*)Instance)(null, new ExportStatusCallbackEventArgs(new ElleviaBackupStatus(Status->Finished, Status->Progress)));
        }

        public unsafe ElleviaMPExport()
        {
            TElleviaMPExport* export;
            Module1.ThrowIfFailed(Module1.GMP_CreateMPExport(&export));
            m_NativeExportHandle = export;
        }

        private void RaiseStatusCallback(object sender, ExportStatusCallbackEventArgs e)
        {
            StatusCallback?.Invoke(this, e);
        }

        /// <summary>Has the export report its status through the StatusCallback event.</summary>
        public unsafe void SetStatusCallBack()
        {
            // A second call returns early, so each export has at most one slot.
            if (m_StatusSlot != null)
                return;
            // Unmanaged memory the size of a pointer does not move, so native code can hold its
            // address.
            m_StatusSlot = (ExportStatusCallbackSlot*)Marshal.AllocHGlobal(IntPtr.Size);
            Module1.AllocExportStatusCallback(m_StatusSlot, RaiseStatusCallback);
            Module1.SetExportStatusCallbackOrFail(m_NativeExportHandle, Marshal.GetFunctionPointerForDelegate(StatusEntry), m_StatusSlot);
        }

        /// <summary>
        /// The server (and, when given, the media channels, as ElleviaMediaChannelData) that the
        /// export reads from; Text names the export.
        /// </summary>
        public unsafe void SetDatabaseInfo(ElleviaViewerConnectData ConnectData, ArrayList MediaChannels, string Text)
        {
            // A null channel list counts as no channels.
            int count = MediaChannels != null ? MediaChannels.Count : 0;
            // At least one element is allocated because fixing an empty array yields a null
            // pointer. The spare element is not counted.
            TMediaChannelRecord[] records = new TMediaChannelRecord[Math.Max(count, 1)];
            for (int i = 0; i < count; i++)
            {
                ElleviaMediaChannelData channel = (ElleviaMediaChannelData)MediaChannels[i];
                records[i].ChannelID = channel.ChannelID;
                records[i].GlobalNumber = channel.GlobalNumber;
                records[i].IsActive = channel.IsActive ? 1 : 0;
            }
            fixed (char* desc = ConnectData.MediaChDesc ?? "", text = Text ?? "")
            fixed (TMediaChannelRecord* list = records)
            {
                TMPConnectData data;
                ConnectData.ToNative(&data, desc);
                // Passes count, not records.Length, so the placeholder element for an empty list
                // is never reported as a channel.
                Module1.ThrowIfFailed(Module1.Export_SetDatabaseInfo(m_NativeExportHandle, &data, (uint)count, list, text));
            }
        }

        public unsafe void SetUserComment(string UserComment)
        {
            fixed (char* comment = UserComment ?? "")
                Module1.SetUserCommentOrFail(m_NativeExportHandle, comment);
        }

        /// <summary>Exports the pictures that Params selects; the status callback reports the progress.</summary>
        public unsafe void ExportDatabase(ElleviaBackupParams Params)
        {
            // As in SetDatabaseInfo, an empty list is pinned through a one-element placeholder
            // while the count stays 0.
            long[] channels = Params.MediaChannelList ?? new long[0];
            fixed (char* fileName = Params.FileName ?? "")
            fixed (long* list = channels.Length != 0 ? channels : new long[1])
            {
                TBackupParams native = new TBackupParams();
                native.StructSize = sizeof(TBackupParams);
                native.Format = (int)Params.Format;
                native.FileName = fileName;
                // Both ends of the selection are passed as UTC milliseconds.
                native.SelectionBeginUtcMs = Module1.UtcMsFromTime(Params.SelectionBegin);
                native.SelectionEndUtcMs = Module1.UtcMsFromTime(Params.SelectionEnd);
                native.MediaChannels = list;
                native.MediaChannelCount = channels.Length;
                native.InsertTextOpt = (int)Params.mpg_InsertTextOpt;
                Module1.ExportDatabaseOrFail(m_NativeExportHandle, &native);
            }
        }

        protected virtual unsafe void Dispose(bool disposing)
        {
            if (m_NativeExportHandle == null)
                return;
            // The handle is destroyed before the slot is freed, so the slot outlives the native
            // export that refers to it.
            Module1.DestroyExportPtr(m_NativeExportHandle);
            m_NativeExportHandle = null;
            if (m_StatusSlot != null)
            {
                Module1.FreeExportStatusCallback(m_StatusSlot);
                Marshal.FreeHGlobal(new IntPtr(m_StatusSlot));
                m_StatusSlot = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer runs the same cleanup when Dispose was never called.
        /// </summary>
        ~ElleviaMPExport()
        {
            Dispose(false);
        }
    }
}
