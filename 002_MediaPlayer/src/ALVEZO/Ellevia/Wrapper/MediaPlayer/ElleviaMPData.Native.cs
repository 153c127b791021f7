/*
 * Converts between the wrapper's data classes and the player's structs by copying field by field.
 * Booleans cross as bytes, where 1 is written for true and any non-zero byte is read as true.
 * Enums cross as their integer values, with no range check. Strings cross in two ways: as pointers
 * the caller keeps pinned, or as the fixed Fontname character buffer. The media sample's bytes are
 * copied into a managed array, so the returned object does not point into native memory.
 */
using System;
using Ellevia;
using GLib;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace ALVEZO.Ellevia.Wrapper.MediaPlayer
{
    // The native halves of the data classes: each is read from, or written into, the player's
    // struct of the same meaning.

    public partial class ElleviaViewerConnectData
    {
        /// <summary>Fills the connect record (stamped 48); MediaChDesc must stay pinned while it is used.</summary>
        internal unsafe void ToNative(TMPConnectData* Data, char* MediaChDesc)
        {
            Data->StructSize = 48;
            Data->ConnectionType = (TConnectionType)_ServerType;
            // A wrapped server takes precedence: only when _ElleviaServer is null is the raw
            // _Connection pointer passed on as it is.
            Data->Connection = _ElleviaServer != null ? (void*)_ElleviaServer.NativeServerHandle : _Connection.ToPointer();
            Data->MediumType = (TMediumType)_MediaType;
            Data->Bandwidth = (int)_Bandwidth;
            Data->MediaChID = _MediaChID;
            // Only the pointer is stored. ElleviaMPExport.SetDatabaseInfo fills and uses this
            // record inside the same fixed block that pins the string.
            Data->MediaChDesc = MediaChDesc;
            // Each flag is written as exactly 1 or 0.
            Data->DisableAudio = (byte)(_DisableAudio ? 1 : 0);
            Data->NoClearOnConnect = (byte)(_NoClearOnConnect ? 1 : 0);
            Data->PlayLoop = (byte)(_PlayLoop ? 1 : 0);
            Data->Wait = (byte)(_Wait ? 1 : 0);
        }
    }

    public partial class ElleviaViewerViewerStatus
    {
        /// <summary>
        /// Builds a fresh snapshot of the status. The enum fields take whatever integer the player
        /// reports, even one with no named member.
        /// </summary>
        internal static unsafe ElleviaViewerViewerStatus FromNative(TViewerStatus* s)
        {
            return new ElleviaViewerViewerStatus
            {
                _MediaChID = s->MediaChID,
                _PlayMode = (ElleviaViewerPlayMode)s->PlayMode,
                _PlaySpeedFactor = s->PlaySpeedFactor,
                _LiveStreamNotification = (ElleviaLiveStreamNotificationKind)s->LiveStreamNotification,
                _SyncMode = (ElleviaSyncMode)s->SyncMode,
                _ThreadJob = (ElleviaThreadJobMode)s->ThreadJob,
                _Error = s->Error,
                _IsConnected = s->IsConnected != 0,
                _IsEmpty = s->IsEmpty != 0,
                _IsEOD = s->IsEOD != 0,
                _IsBOD = s->IsBOD != 0,
                _IsStatic = s->IsStatic != 0,
                _IsZoomed = s->IsZoomed != 0,
                _LSCaptureAvail = s->LSCaptureAvail != 0,
                _HasPropertyForm = s->HasPropertyForm != 0,
                _FilterActive = s->FilterActive != 0,
                _MOSactive = s->MOSactive != 0,
                _AudioRunning = s->AudioRunning != 0
            };
        }
    }

    public partial class ElleviaPicData
    {
        /// <summary>A copy of the media sample the player handed out (null for none).</summary>
        internal static unsafe ElleviaMediaDesc MediaDescFromNative(TElleviaMediaDesc* m)
        {
            // A picture without a media sample maps to null, not to an empty description.
            if (m == null)
                return null;
            // The array is sized from DataSize. A size of zero gives an empty array and skips the
            // copy, so Data is never read in that case.
            byte[] data = new byte[m->DataSize];
            if (m->DataSize != 0)
                System.Runtime.InteropServices.Marshal.Copy(new IntPtr(m->Data), data, 0, data.Length);
            // The time arrives as UTC milliseconds and is turned into a DateTimeOffset by
            // ElleviaServer.FromUtcMilliseconds.
            return ElleviaMediaDesc.Video(m->MediaID, m->ChannelID, (ElleviaMediaClass)m->MediaClass, ElleviaServer.FromUtcMilliseconds(m->TimeUtcMs), m->Width, m->Height, data);
        }

        internal static unsafe ElleviaPicData FromNative(TPicData* p)
        {
            // The nested media sample goes through MediaDescFromNative, so _ElleviaMediaDesc is
            // null when the player sent none.
            return new ElleviaPicData
            {
                _MOSValue = p->MOSValue,
                _ElleviaMediaDesc = MediaDescFromNative(p->MediaDesc),
                _GLibPicTime = ElleviaServer.FromUtcMilliseconds(p->PicTimeUtcMs),
                _PicID = p->PicID,
                _EventID = p->EventID,
                _EventTypeID = p->EventTypeID,
                _EventCount = p->EventCount,
                _User1 = p->User1
            };
        }
    }

    public partial class ElleviaPicAdjustParams
    {
        /// <summary>
        /// Together with ToNative below, this round-trips the same ten fields, so reading, changing
        /// and writing the parameters back keeps the fields that were not touched.
        /// </summary>
        internal static unsafe ElleviaPicAdjustParams FromNative(TPicAdjust* p)
        {
            return new ElleviaPicAdjustParams
            {
                _Brightness = p->Brightness,
                _Contrast = p->Contrast,
                _Saturation = p->Saturation,
                _DXBltMirrorLR = p->DXBltMirrorLR != 0,
                _DXBltMirrorUD = p->DXBltMirrorUD != 0,
                _DecompressGray = p->DecompressGray != 0,
                _DisableDLS = p->DisableDLS != 0,
                _DLSQuality = p->DLSQuality,
                _InterlacedDisplay = (ElleviaInterlacedDisplayMode)p->InterlacedDisplay,
                _PerformanceLevel = p->PerformanceLevel
            };
        }

        internal unsafe void ToNative(TPicAdjust* p)
        {
            p->Brightness = _Brightness;
            p->Contrast = _Contrast;
            p->Saturation = _Saturation;
            p->DXBltMirrorLR = (byte)(_DXBltMirrorLR ? 1 : 0);
            p->DXBltMirrorUD = (byte)(_DXBltMirrorUD ? 1 : 0);
            p->DecompressGray = (byte)(_DecompressGray ? 1 : 0);
            p->DisableDLS = (byte)(_DisableDLS ? 1 : 0);
            p->DLSQuality = _DLSQuality;
            p->InterlacedDisplay = (int)_InterlacedDisplay;
            // The explicit cast narrows _PerformanceLevel to the struct's int field.
            p->PerformanceLevel = (int)_PerformanceLevel;
        }
    }

    public partial class ElleviaViewTextParams
    {
        internal static unsafe ElleviaViewTextParams FromNative(TViewTextParams* p)
        {
            return new ElleviaViewTextParams
            {
                _Color = p->Color,
                _BkgColor = p->BkgColor,
                _FontSize = p->FontSize,
                _Bold = p->Bold != 0,
                _Italic = p->Italic != 0,
                _Underline = p->Underline != 0,
                _Transparent = p->Transparent != 0,
                _InsertPicInfo = p->InsertPicInfo != 0,
                _CharSet = p->CharSet,
                _Position = (ElleviaTextPosition)p->Position,
                _DTP_Size = p->DTP_Size,
                _DTP_TabLength = p->DTP_TabLength,
                _DTP_LeftMargin = p->DTP_LeftMargin,
                _DTP_RightMargin = p->DTP_RightMargin,
                _Fontname = new string(p->Fontname)
            };
        }

        internal unsafe void ToNative(TViewTextParams* p)
        {
            p->Color = (int)_Color;
            p->BkgColor = (int)_BkgColor;
            p->FontSize = _FontSize;
            p->Bold = (byte)(_Bold ? 1 : 0);
            p->Italic = (byte)(_Italic ? 1 : 0);
            p->Underline = (byte)(_Underline ? 1 : 0);
            p->Transparent = (byte)(_Transparent ? 1 : 0);
            p->InsertPicInfo = (byte)(_InsertPicInfo ? 1 : 0);
            p->CharSet = _CharSet;
            p->Position = (int)_Position;
            p->DTP_Size = (int)_DTP_Size;
            p->DTP_TabLength = _DTP_TabLength;
            p->DTP_LeftMargin = _DTP_LeftMargin;
            p->DTP_RightMargin = _DTP_RightMargin;
            // A null font name is written as an empty string.
            string name = _Fontname ?? "";
            // At most 63 characters are copied, leaving room for the terminator. A 70-character
            // name keeps its first 63 characters, with '\0' at index 63.
            int length = Math.Min(name.Length, 63);
            for (int i = 0; i < length; i++)
                p->Fontname[i] = name[i];
            // The terminator is always written, at index 0 for an empty name, so nothing from an
            // earlier name survives.
            p->Fontname[length] = '\0';
        }
    }

    public partial class ElleviaPlayerParams
    {
        internal static unsafe ElleviaPlayerParams FromNative(TPlayerParams* p)
        {
            return new ElleviaPlayerParams
            {
                _EnableMaxDelay = p->EnableMaxDelay != 0,
                _EnableFrameSkipping = p->EnableFrameSkipping != 0,
                _StopOnEOD = p->StopOnEOD != 0,
                _UnsyncAudio = p->UnsyncAudio != 0,
                _MaxPlaybackDelay = p->MaxPlaybackDelay,
                _PlaySpeedFactor = p->PlaySpeedFactor,
                _PlaySpeedDelay = p->PlaySpeedDelay,
                _AudioLevel = p->AudioLevel,
                _PreBufferSizeMS = p->PreBufferSizeMS,
                _RuntimeBufferSizeMS = p->RuntimeBufferSizeMS,
                _FetchRecordCount = p->FetchRecordCount,
                _LiveStreamDelayMS = p->LiveStreamDelayMS,
                _LetterBoxedPillarBoxed = p->LetterBoxedPillarBoxed,
                _NonBlockingViewerSync = p->NonBlockingViewerSync != 0,
                _PlaySmoothFactor = p->PlaySmoothFactor
            };
        }

        internal unsafe void ToNative(TPlayerParams* p)
        {
            p->EnableMaxDelay = (byte)(_EnableMaxDelay ? 1 : 0);
            p->EnableFrameSkipping = (byte)(_EnableFrameSkipping ? 1 : 0);
            p->StopOnEOD = (byte)(_StopOnEOD ? 1 : 0);
            p->UnsyncAudio = (byte)(_UnsyncAudio ? 1 : 0);
            p->MaxPlaybackDelay = _MaxPlaybackDelay;
            p->PlaySpeedFactor = _PlaySpeedFactor;
            p->PlaySpeedDelay = _PlaySpeedDelay;
            p->AudioLevel = _AudioLevel;
            p->PreBufferSizeMS = (int)_PreBufferSizeMS;
            p->RuntimeBufferSizeMS = (int)_RuntimeBufferSizeMS;
            // These narrowing casts need values that fit: 0–65535 for the two ushort fields and
            // 0–255 for LetterBoxedPillarBoxed. Without overflow checking, larger values keep only
            // their low bits.
            p->FetchRecordCount = (ushort)_FetchRecordCount;
            p->LiveStreamDelayMS = (ushort)_LiveStreamDelayMS;
            p->LetterBoxedPillarBoxed = (byte)_LetterBoxedPillarBoxed;
            p->NonBlockingViewerSync = (byte)(_NonBlockingViewerSync ? 1 : 0);
            p->PlaySmoothFactor = _PlaySmoothFactor;
        }
    }

    public partial class ElleviaMediaChannelData
    {
        /// <summary>
        /// Name and Desc are passed in separately because the record supplies only ID, global
        /// number and active flag.
        /// </summary>
        internal static ElleviaMediaChannelData FromNative(TMediaChannelRecord Record, string Name, string Desc)
        {
            return new ElleviaMediaChannelData
            {
                _ChannelID = Record.ChannelID,
                _GlobalNumber = Record.GlobalNumber,
                _IsActive = Record.IsActive != 0,
                _Name = Name,
                _Desc = Desc
            };
        }
    }

    public partial class ElleviaMPPictureExportParams
    {
        /// <summary>Fills the export record; FileName must stay pinned while it is used.</summary>
        internal unsafe void ToNative(TPictureExportParams* p, char* FileName)
        {
            // StructSize is set to the struct's own size, as ElleviaMPExport.ExportDatabase does
            // for TBackupParams.
            p->StructSize = sizeof(TPictureExportParams);
            p->DestType = (int)_DestType;
            p->FileName = FileName;
        }
    }
}
