using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Ellevia;
using ALVEZO.Ellevia.Exceptions;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// Describes the properties of a generic G-Core/Boxer connection.
    /// </summary>
    public partial class ElleviaServer : ElleviaServerBase
    {

        #region Own Member Functions

        /// <summary>
        /// Creates a <see cref="ElleviaPLCWrapper"/> object.
        /// </summary>
        /// <returns>The created <see cref="ElleviaPLCWrapper"/> object.</returns>
        public ElleviaPLCWrapper CreatePLC()
        {
            // The PLC wrapper is built on this server connection, so it should be disposed before
            // the server.
            return new ElleviaPLCWrapper(this);
        }


        /// <summary>
        /// Creates a <see cref="ElleviaLiveStream"/> object.
        /// </summary>
        /// <returns>The created <see cref="ElleviaLiveStream"/> object.</returns>
        public ElleviaLiveStream CreateLiveStream()
        {
            // The live stream uses this server connection and should not outlive it.
            return new ElleviaLiveStream(this);
        }


        /// <summary>
        /// Get the current ringbuffer statistics.
        /// </summary>
        /// <param name="PageSize">PageSize of the related dbi (e.g. mcore db)</param>
        /// <param name="TotalPages">Total pages of the ring buffer</param>
        /// <param name="FreePages">Free pages in the ring buffer</param>
        /// <param name="CurrentTime">Current server time when this info is read</param>
        /// <param name="RingBufferStatistics">RingBufferStatistics per Channel (corresponde to client ringbuffer)</param>
        /// <param name="StatisticsMode">Query statistic results from raw pool, from channel  or both</param>
        public void GetRingBufferStatistics(out Int64 PageSize, out Int64 TotalPages, out Int64 FreePages, out DateTimeOffset CurrentTime,
                            out List<ElleviaDbeRingBufferStatistics> RingBufferStatistics, ElleviaDbeRingBufferStatisticsMode StatisticsMode)
        {
            // Defaults the two trailing filters of the full overload to their maximum values,
            // UInt32.MaxValue and UInt64.MaxValue.
            GetRingBufferStatistics(out PageSize, out TotalPages, out FreePages, out CurrentTime, out RingBufferStatistics, StatisticsMode, UInt32.MaxValue, UInt64.MaxValue);
        }

        #endregion

        #region ElleviaServerEx related methods

        /// <summary>
        /// Forwards with Guid.Empty as the identifier, so only VolumeRoot and FileSize describe the
        /// target.
        /// </summary>
        public void DbeFileOperation(out ElleviaDbeFileOperationResult OperationResult, out List<ElleviaServerVolumeInfo> VolumeInfoList, ElleviaDbeFileOperation Operation, String VolumeRoot, Int64 FileSize)
        {
            DbeFileOperation(out OperationResult, out VolumeInfoList, Operation, Guid.Empty, VolumeRoot, FileSize);
        }

        /// <summary>
        /// FileSize defaults to 0 for operations that need no size.
        /// </summary>
        public void DbeFileOperation(out ElleviaDbeFileOperationResult OperationResult, out List<ElleviaServerVolumeInfo> VolumeInfoList, ElleviaDbeFileOperation Operation, String VolumeRoot)
        {
            DbeFileOperation(out OperationResult, out VolumeInfoList, Operation, Guid.Empty, VolumeRoot, 0L);
        }
        /// <summary>
        /// Passes a null VolumeRoot and a zero size, leaving the choice of volume to the full
        /// overload.
        /// </summary>
        public void DbeFileOperation(out ElleviaDbeFileOperationResult OperationResult, out List<ElleviaServerVolumeInfo> VolumeInfoList, ElleviaDbeFileOperation Operation)
        {
            DbeFileOperation(out OperationResult, out VolumeInfoList, Operation, Guid.Empty, null, 0L);
        }


        /// <summary>
        /// This family omits the volume list output; FileSize defaults to 0.
        /// </summary>
        public void DbeFileOperation(out ElleviaDbeFileOperationResult OperationResult, ElleviaDbeFileOperation Operation, String VolumeRoot)
        {
            DbeFileOperation(out OperationResult, Operation, VolumeRoot, 0L);
        }

        /// <summary>
        /// Null VolumeRoot and zero size are forwarded, as in the volume-list variant.
        /// </summary>
        public void DbeFileOperation(out ElleviaDbeFileOperationResult OperationResult, ElleviaDbeFileOperation Operation)
        {
            DbeFileOperation(out OperationResult, Operation, null, 0L);
        }
        #endregion


        /// <summary>
        /// Creates an IPCFilterList object that parses the IPC filter list of the server.
        /// </summary>
        /// <param name="MACSeparator">Any MAC address separator.</param>
        /// <returns>IPCFilterList object.</returns>
        public IPCFilterList GetIPCFilterList([MarshalAs(UnmanagedType.U2)] char MACSeparator)
        {
            // The separator is marshalled as a 16-bit char for the native parser; the result holds
            // a reference to this server.
            return new IPCFilterList(this, MACSeparator);
        }


        /// <summary>
        /// Sends a picture.
        /// The picture will be added to the selected media channel.
        /// </summary>
        /// <param name="ImageBinaryBuffer">The picture (JPG file).</param>
        /// <param name="mediaChannel">Media Channel the picture should be send to.</param>
        /// <param name="Type">Type of picture feed. If diftAuto then it will be determined automatically, wether its a 'live' or 'test' picture.</param>
        /// <returns>The return value is a 64 bit wide integer. With the help of this value you can identify the database entry corresponding to the picture.</returns>
        public SendDirectImageFeedPictureReturnValue SendDirectImageFeedPicture(byte[] ImageBinaryBuffer, Int64 mediaChannel, SendDirectImageFeedPictureType Type)
        {
            // Flags defaults to 0, which the full overload documents as unused.
            return SendDirectImageFeedPicture(ImageBinaryBuffer, mediaChannel, Type, 0);
        }

        /// <summary>
        /// Sends a picture.
        /// The picture will be added to the selected media channel.
        /// </summary>
        /// <param name="ImageBinaryBuffer">The picture (JPG file).</param>
        /// <param name="mediaChannel">Media Channel the picture should be send to.</param>
        /// <param name="Flags">Not used (default 0)</param>
        /// <returns>The return value is a 64 bit wide integer. With the help of this value you can identify the database entry corresponding to the picture.</returns>
        public SendDirectImageFeedPictureReturnValue SendDirectImageFeedPicture(byte[] ImageBinaryBuffer, Int64 mediaChannel, int Flags)
        {
            // The picture type is left to automatic detection of live versus test.
            return SendDirectImageFeedPicture(ImageBinaryBuffer, mediaChannel, SendDirectImageFeedPictureType.diftAuto, Flags);
        }

        /// <summary>
        /// Sends a picture.
        /// The picture will be added to the selected media channel.
        /// </summary>
        /// <param name="ImageBinaryBuffer">The picture (JPG file).</param>
        /// <param name="mediaChannel">Media Channel the picture should be send to.</param>
        /// <returns>The return value is a 64 bit wide integer. With the help of this value you can identify the database entry corresponding to the picture.</returns>
        public SendDirectImageFeedPictureReturnValue SendDirectImageFeedPicture(byte[] ImageBinaryBuffer, Int64 mediaChannel)
        {
            // Defaults both the type (diftAuto) and the flags (0).
            return SendDirectImageFeedPicture(ImageBinaryBuffer, mediaChannel, SendDirectImageFeedPictureType.diftAuto, 0);
        }

    }

}
