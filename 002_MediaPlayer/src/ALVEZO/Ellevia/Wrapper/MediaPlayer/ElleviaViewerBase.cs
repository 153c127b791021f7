using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia;
using GLib;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    /// <summary>
    /// A viewer of the media player: it connects to a media channel of a server's database, plays
    /// its pictures in the chosen play mode and hands them to its callbacks.
    /// </summary>
    public abstract class ElleviaViewerBase : IDisposable
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void NativeNewData(void* Instance, TElleviaMediaDesc* MediaDesc);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void NativeCustomDraw(void* Instance, TCustomDrawData* Data);

        /// <summary>Kept alive for as long as the class: the player calls them with each picture.</summary>
        private static readonly unsafe NativeNewData NewDataEntry = OnNativeNewData;
        private static readonly unsafe NativeCustomDraw CustomDrawEntry = OnNativeCustomDraw;

        internal unsafe TElleviaViewer* m_NativeViewerHandle;
        private unsafe NewDataCallbackSlot* m_NewDataSlot;
        private unsafe CustomDrawCallbackSlot* m_CustomDrawSlot;

        /// <summary>Entry for new data: Instance is the slot of the viewer's delegate.</summary>
        private static unsafe void OnNativeNewData(void* Instance, TElleviaMediaDesc* MediaDesc)
        {
            Module1.GetNewDataCallback((NewDataCallbackSlot*)Instance)(new NewDataCallbackEventArgs(ElleviaPicData.MediaDescFromNative(MediaDesc)));
        }

        /// <summary>
        /// Entry for custom drawing: the picture's pixels are drawn on in place through a Graphics (as
        /// premultiplied pixels, which opaque pictures are byte for byte).
        /// </summary>
        private static unsafe void OnNativeCustomDraw(void* Instance, TCustomDrawData* Data)
        {
            using (Bitmap picture = new Bitmap(Data->Width, Data->Height, Data->Pitch, PixelFormat.Format32bppPArgb, new IntPtr(Data->Pixels)))
            using (Graphics dc = Graphics.FromImage(picture))
            {
                CustomDrawCallbackEventArgs e = new CustomDrawCallbackEventArgs(dc, ToRectangle(Data->SrcRect), ToRectangle(Data->ClientRect), ElleviaPicData.FromNative(&Data->PicData));
                Module1.GetCustomDrawCallback((CustomDrawCallbackSlot*)Instance)(e);
                Data->DoUpdateBackbuffer = (byte)(e.DoUpdateBackbuffer ? 1 : 0);
            }
        }

        private static Rectangle ToRectangle(tagRECT r)
        {
            return Rectangle.FromLTRB(r.left, r.top, r.right, r.bottom);
        }

        /// <summary>Connects to the media channel of the connect data and plays it in PlayMode.</summary>
        public void ConnectDB(ElleviaViewerConnectData ConnectData, ElleviaViewerPlayMode PlayMode)
        {
            ConnectDB(ConnectData, PlayMode, "");
        }

        /// <summary>
        /// Connects as above; a non-empty SQL condition restricts the pictures played (for example
        /// <c>local(Samples.Time) between ["2020/01/02 03:04:05,678", "2020/01/02 03:05:00,000"]</c>).
        /// </summary>
        public unsafe void ConnectDB(ElleviaViewerConnectData ConnectData, ElleviaViewerPlayMode PlayMode, string SQL)
        {
            fixed (char* desc = ConnectData.MediaChDesc ?? "", sql = SQL ?? "")
            {
                TMPConnectData data;
                ConnectData.ToNative(&data, desc);
                Module1.ThrowIfFailed(Module1.Viewer_ConnectDB(m_NativeViewerHandle, &data, (TPlayMode)PlayMode, sql, null, null));
            }
        }

        public unsafe void Disconnect(bool Wait)
        {
            Module1.DisconnectOrFail(m_NativeViewerHandle, Wait);
        }

        public unsafe void SetPlayMode(ElleviaViewerPlayMode PlayMode)
        {
            Module1.SetPlayModeOrFail(m_NativeViewerHandle, (TPlayMode)PlayMode);
        }

        /// <summary>Goes to the picture at Time and plays from there in PlayMode.</summary>
        public unsafe void PlayFromTime(DateTimeOffset Time, ElleviaViewerPlayMode PlayMode, bool Wait)
        {
            TGLibDateTime time;
            Module1.SetDateTimeFromOffset(&time, Time);
            Module1.PlayFromTimeOrFail(m_NativeViewerHandle, &time, TGLibDateTimeMode.gdmUTC, (TPlayMode)PlayMode, Wait);
        }

        /// <summary>Plays the pictures of the event EventID as AlarmPlayMode says.</summary>
        public unsafe void PlayEventImages(ElleviaAlarmPlayMode AlarmPlayMode, long EventID, long StopHintID = 0, int RingBuffer = 0)
        {
            Module1.PlayEventImagesOrFail(m_NativeViewerHandle, (TElleviaAlarmPlayMode)AlarmPlayMode, EventID, StopHintID, RingBuffer);
        }

        /// <summary>Shows the current picture again, decompressing it anew when Decompress is set.</summary>
        public unsafe void Refresh(bool Decompress = true)
        {
            Module1.RefreshOrFail(m_NativeViewerHandle, Decompress);
        }

        public unsafe void Zoom(Rectangle ZoomRect, bool Enabled)
        {
            tagRECT rect = new tagRECT { left = ZoomRect.Left, top = ZoomRect.Top, right = ZoomRect.Right, bottom = ZoomRect.Bottom };
            Module1.ZoomOrFail(m_NativeViewerHandle, rect, Enabled);
        }

        public unsafe ElleviaViewerViewerStatus GetStatus()
        {
            TViewerStatus status;
            Module1.GetStatusOrFail(m_NativeViewerHandle, &status);
            return ElleviaViewerViewerStatus.FromNative(&status);
        }

        public unsafe void GetTextParams(out ElleviaViewTextParams Params)
        {
            TViewTextParams native;
            Module1.GetTextParamsOrFail(m_NativeViewerHandle, &native);
            Params = ElleviaViewTextParams.FromNative(&native);
        }

        public unsafe void SetTextParams(ElleviaViewTextParams Params)
        {
            TViewTextParams native;
            Params.ToNative(&native);
            Module1.SetTextParamsOrFail(m_NativeViewerHandle, &native);
        }

        public unsafe void GetPlayParams(out ElleviaPlayerParams Params)
        {
            TPlayerParams native;
            Module1.GetPlayParamsOrFail(m_NativeViewerHandle, &native);
            Params = ElleviaPlayerParams.FromNative(&native);
        }

        public unsafe void SetPlayParams(ElleviaPlayerParams Params)
        {
            TPlayerParams native;
            Params.ToNative(&native);
            Module1.SetPlayParamsOrFail(m_NativeViewerHandle, &native);
        }

        public unsafe void GetPicAdjustParams(out ElleviaPicAdjustParams Params)
        {
            TPicAdjust native;
            Module1.GetPicAdjustOrFail(m_NativeViewerHandle, &native);
            Params = ElleviaPicAdjustParams.FromNative(&native);
        }

        public unsafe void SetPicAdjustParams(ElleviaPicAdjustParams Params)
        {
            TPicAdjust native;
            Params.ToNative(&native);
            Module1.SetPicAdjustOrFail(m_NativeViewerHandle, &native);
        }

        /// <summary>Hands each picture to Callback before it is shown, to draw on it.</summary>
        public unsafe void SetCustomDrawCallBack(CustomDrawCallbackDelegate Callback)
        {
            ReleaseCustomDrawCallBack();
            m_CustomDrawSlot = (CustomDrawCallbackSlot*)Marshal.AllocHGlobal(IntPtr.Size);
            Module1.AllocCustomDrawCallback(m_CustomDrawSlot, Callback);
            Module1.SetCustomDrawCallbackOrFail(m_NativeViewerHandle, Marshal.GetFunctionPointerForDelegate(CustomDrawEntry), m_CustomDrawSlot);
        }

        /// <summary>Hands each media sample of the kinds in MediaMask to Callback.</summary>
        public unsafe void SetNewDataCallBack(NewDataCallbackDelegate Callback, ElleviaMediaMask MediaMask)
        {
            ReleaseNewDataCallBack();
            m_NewDataSlot = (NewDataCallbackSlot*)Marshal.AllocHGlobal(IntPtr.Size);
            Module1.AllocNewDataCallback(m_NewDataSlot, Callback);
            Module1.SetNewDataCallbackOrFail(m_NativeViewerHandle, Marshal.GetFunctionPointerForDelegate(NewDataEntry), m_NewDataSlot, (int)MediaMask);
        }

        /// <summary>
        /// Hands each decompressed picture, before it is shown, to Callback (an
        /// IDecompressorRenderCallback interface pointer, such as an analytics object's); callbacks
        /// run in ascending Order and are held while registered.
        /// </summary>
        public unsafe void RegisterDecompressorCallback(uint Order, IntPtr Callback)
        {
            Module1.RegisterCallbackOrFail(m_NativeViewerHandle, Order, (IDecompressorRenderCallback*)Callback);
        }

        /// <summary>Drops the render callbacks that answer to the interface CallbackInterface.</summary>
        public unsafe void DeregisterDecompressorCallback(Guid CallbackInterface)
        {
            Module1.DeregisterCallbackOrFail(m_NativeViewerHandle, (_GUID*)&CallbackInterface);
        }

        /// <summary>Writes the current picture to a file as Params says.</summary>
        public unsafe void ExportSinglePicture(ElleviaMPPictureExportParams Params)
        {
            fixed (char* fileName = Params.FileName ?? "")
            {
                TPictureExportParams native;
                Params.ToNative(&native, fileName);
                Module1.ExportSinglePictureOrFail(m_NativeViewerHandle, &native);
            }
        }

        private unsafe void ReleaseCustomDrawCallBack()
        {
            if (m_CustomDrawSlot == null)
                return;
            Module1.SetCustomDrawCallbackOrFail(m_NativeViewerHandle, IntPtr.Zero, null);
            Module1.FreeCustomDrawCallback(m_CustomDrawSlot);
            Marshal.FreeHGlobal(new IntPtr(m_CustomDrawSlot));
            m_CustomDrawSlot = null;
        }

        private unsafe void ReleaseNewDataCallBack()
        {
            if (m_NewDataSlot == null)
                return;
            Module1.SetNewDataCallbackOrFail(m_NativeViewerHandle, IntPtr.Zero, null, 0);
            Module1.FreeNewDataCallback(m_NewDataSlot);
            Marshal.FreeHGlobal(new IntPtr(m_NewDataSlot));
            m_NewDataSlot = null;
        }

        #region IDisposable Members

        protected virtual unsafe void Dispose(bool disposing)
        {
            if (m_NativeViewerHandle == null)
                return;
            ReleaseCustomDrawCallBack();
            ReleaseNewDataCallBack();
            Module1.DestroyViewerPtr(m_NativeViewerHandle);
            m_NativeViewerHandle = null;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ElleviaViewerBase()
        {
            Dispose(false);
        }

        #endregion
    }
}
