/*
 * Creates, or adopts, the native server connection and turns its reports into managed objects.
 * Every call goes through m_NativeElleviaServerHandle, which the constructors set. Native
 * timestamps are milliseconds since 1601-01-01 UTC, and FromUtcMilliseconds converts them. Arrays
 * that the native side allocates are copied into lists and then released with
 * ElleviaGarbageMemory, so no returned object points into native memory.
 */
using System;
using System.Collections.Generic;
using Ellevia;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Native half of the server connection: creation and the calls that go to the server.
    /// </summary>
    public partial class ElleviaServer
    {
        /// <summary>
        /// Creates a fresh native connection; the true flag is stored by the base as finalize, so
        /// this wrapper is the one that owns it.
        /// </summary>
        public unsafe ElleviaServer()
            : base(Module1.ElleviaServer_Create(), true)
        {
        }

        /// <summary>
        /// Chaining to this() first creates the native handle, which SetConnectParams then writes
        /// the address, user and password into.
        /// </summary>
        public ElleviaServer(ElleviaServerConnectParams ConnectParams)
            : this()
        {
            SetConnectParams(ConnectParams);
        }

        /// <summary>Wraps a native connection that another component created.</summary>
        public unsafe ElleviaServer(IntPtr NativeHandle, bool Finalize)
            : base((TElleviaServer*)NativeHandle.ToPointer(), Finalize)
        {
        }

        /// <summary>
        /// Counts from 1601-01-01 UTC, the same epoch that MetaDataMOS.ToUtcMilliseconds subtracts.
        /// For example, 86,400,000 ms gives 1601-01-02T00:00Z and 0 gives the epoch itself.
        /// </summary>
        internal static DateTimeOffset FromUtcMilliseconds(long Milliseconds)
        {
            return new DateTimeOffset(1601, 1, 1, 0, 0, 0, TimeSpan.Zero).AddMilliseconds(Milliseconds);
        }

        /// <summary>
        /// Returns the page totals of the ring buffer and one entry per channel. Only entries are
        /// kept whose ChannelID equals ChannelFilter, unless the filter is UInt32.MaxValue. At most
        /// MaxCount entries are kept.
        /// </summary>
        public unsafe void GetRingBufferStatistics(out Int64 PageSize, out Int64 TotalPages, out Int64 FreePages, out DateTimeOffset CurrentTime,
                            out List<ElleviaDbeRingBufferStatistics> RingBufferStatistics, ElleviaDbeRingBufferStatisticsMode StatisticsMode, UInt32 ChannelFilter, UInt64 MaxCount)
        {
            long pageSize, totalPages, freePages, now;
            uint count = 0;
            TDbeRingBufferStatistics* items = null;
            // Native code allocates the items array and sets count. The array is read only after
            // this call succeeds.
            if (!Module1.ElleviaServer_GetRingBufferStatistics(m_NativeElleviaServerHandle, &pageSize, &totalPages, &freePages, &now, &items, &count, (int)StatisticsMode))
            {
                Module1.RaiseLastDbiError();
            }
            PageSize = pageSize;
            TotalPages = totalPages;
            FreePages = freePages;
            CurrentTime = FromUtcMilliseconds(now);
            RingBufferStatistics = new List<ElleviaDbeRingBufferStatistics>();
            // The MaxCount test stops the scan as soon as enough entries are kept. With MaxCount 2
            // and five items of which three match the filter, only the first two matches are
            // returned.
            for (uint i = 0; i < count && (ulong)RingBufferStatistics.Count < MaxCount; i++)
            {
                // ChannelFilter is widened to long for the comparison, so only channels in the
                // uint range can match it.
                if (ChannelFilter != UInt32.MaxValue && items[i].ChannelID != ChannelFilter)
                    continue;
                RingBufferStatistics.Add(new ElleviaDbeRingBufferStatistics
                {
                    ChannelID = items[i].ChannelID,
                    AllocatedPages = items[i].AllocatedPages,
                    UsedPages = items[i].UsedPages,
                    OldestTime = FromUtcMilliseconds(items[i].OldestTimeUtcMs),
                    NewestTime = FromUtcMilliseconds(items[i].NewestTimeUtcMs)
                });
            }
            // Runs after every entry is copied; the item pointers must not be read after this.
            Module1.ElleviaGarbageMemory(items);
        }

        /// <summary>
        /// Runs a file operation on a database volume and reports the volumes afterwards.
        /// </summary>
        public unsafe void DbeFileOperation(out ElleviaDbeFileOperationResult OperationResult, out List<ElleviaServerVolumeInfo> VolumeInfoList, ElleviaDbeFileOperation Operation, Guid DatabaseID, String VolumeRoot, Int64 FileSize)
        {
            // Runs Operation on the volume at VolumeRoot for DatabaseID. The native side fills
            // result and also returns an allocated array of volume descriptions and its length.
            TDbeFileOperationResult result;
            TElleviaServerVolumeInfo* volumes = null;
            uint count = 0;
            fixed (char* root = VolumeRoot)
            {
                // The addresses of the array pointer, the count and DatabaseID are passed as
                // 64-bit integers. VolumeRoot stays pinned only for the duration of this call.
                if (!Module1.ElleviaServer_DbeFileOperation(m_NativeElleviaServerHandle, &result, (ulong)&volumes, (ulong)&count, (TDbeFileOperation)Operation, (ulong)&DatabaseID, root, FileSize, 0, 0))
                {
                    Module1.RaiseLastDbiError();
                }
            }
            OperationResult = ToResult(result);
            VolumeInfoList = new List<ElleviaServerVolumeInfo>();
            for (uint i = 0; i < count; i++)
            {
                VolumeInfoList.Add(new ElleviaServerVolumeInfo
                {
                    VolumeRoot = new string(volumes[i].VolumeRoot),
                    VolumeID = volumes[i].VolumeID,
                    TotalSize = volumes[i].TotalSize,
                    FreeSize = volumes[i].FreeSize,
                    DatabaseFileSize = volumes[i].DatabaseFileSize
                });
            }
            // Releases the native volume array once all entries have been copied into managed
            // objects.
            Module1.ElleviaGarbageMemory(volumes);
        }

        /// <summary>
        /// This overload reports only the operation result and no volume list.
        /// </summary>
        public unsafe void DbeFileOperation(out ElleviaDbeFileOperationResult OperationResult, ElleviaDbeFileOperation Operation, String VolumeRoot, Int64 FileSize)
        {
            TDbeFileOperationResult result;
            fixed (char* root = VolumeRoot)
            {
                Module1.DbeFileOperation(m_NativeElleviaServerHandle, &result, (TDbeFileOperation)Operation, root, FileSize);
            }
            OperationResult = ToResult(result);
        }

        /// <summary>
        /// Casts the native integer codes onto the public enums as they are, without range checks.
        /// A code with no named member still arrives as its number.
        /// </summary>
        private static ElleviaDbeFileOperationResult ToResult(TDbeFileOperationResult result)
        {
            return new ElleviaDbeFileOperationResult
            {
                ResultCode = (ElleviaDbeFileOperationResultCode)result.ResultCode,
                DatabaseState = (ElleviaDbeDatabaseState)result.DatabaseState,
                FileSize = result.FileSize
            };
        }

        /// <summary>
        /// Pins the image bytes for the duration of the native call and passes their length as a
        /// uint. It returns the picture ID and its time, converted through the 1601 epoch.
        /// </summary>
        public unsafe SendDirectImageFeedPictureReturnValue SendDirectImageFeedPicture(byte[] ImageBinaryBuffer, Int64 mediaChannel, SendDirectImageFeedPictureType Type, int Flags)
        {
            TSendDirectImageFeedPictureReturnValue result;
            fixed (byte* data = ImageBinaryBuffer)
            {
                Module1.SendDirectImageFeedPicture(m_NativeElleviaServerHandle, data, (uint)ImageBinaryBuffer.Length, mediaChannel, &result, (TDirectImageFeedType)Type, (uint)Flags);
            }
            return new SendDirectImageFeedPictureReturnValue { PictureID = result.PictureID, PictureTime = FromUtcMilliseconds(result.PictureTimeUtcMs) };
        }
    }
}
