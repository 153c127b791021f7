/*
 * Takes single pictures from the live stream of one media channel, on either of two server back
 * ends, decompresses each to RGB and hands it to a registered callback. The constructor picks the
 * back end from the server's runtime type and, in fast mode, opens the stream once; otherwise
 * PeekLivePictureAndSave opens and closes it for each request. Requests run on tasks started by
 * PeekLivePictureAndSaveAsync and pass one at a time through a monitor. They wait for frames on an
 * event bound to the stream's native notification handle and give each frame they take back to the
 * stream. Dispose cancels and waits for the listed tasks before it closes the stream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Runtime.InteropServices;
using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.MediaProcessor;
using System.Threading.Tasks;
using System.Diagnostics;
using Microsoft.Win32.SafeHandles;
using System.Drawing.Imaging;

namespace ImexNET
{
    /// <summary>
    /// Represent a live stream handle, and is used to get an image from a live stream, decompress it
    /// and call the callback function with the raw image data.
    /// </summary>
    internal class LiveStreamHandle : IDisposable
    {
        /// <summary>
        /// At most one of the two stream handles is set, chosen by the CreateLiveStreamObject
        /// overload that runs; each later method branches on whichever one is not null.
        /// </summary>
        private ElleviaLiveStream _ElleviaHandle = null;
        private ALVEZO.GeViScope.Wrapper.DBI.GscLiveStream _GscHandle = null;

        /// <summary>
        /// Starts at -1 and is set by the constructor; InternalCreateLiveStream passes it by ref
        /// into the stream descriptor.
        /// </summary>
        private long _MediaChannel = -1;
        public long MediaChannel
        {
            get { return _MediaChannel; }
        }

        /// <summary>
        /// Tasks started by PeekLivePictureAndSaveAsync; adding, removing and the sweep in Dispose
        /// take _CSTaskList.
        /// </summary>
        private List<Task> _TaskList;
        /// <summary>
        /// Cancelled only in Dispose; its token goes to each task, is checked before decompression
        /// and is handed to the callback in its event arguments.
        /// </summary>
        private CancellationTokenSource _CancellationSource;
        private CancellationToken _IsCanceled;

        private GLib.GetImagesAsyncCallback _GetImageCallback;
        /// <summary>
        /// Its wait handle is swapped for the stream's notification handle, so WaitOne returns when
        /// the stream signals a picture.
        /// </summary>
        private ManualResetEvent _PictureReceived;
        /// <summary>
        /// Native notification handle from Open; IntPtr.Zero means the stream is not open, and
        /// PeekLivePictureAndSave then skips the export.
        /// </summary>
        private IntPtr _ReceiveNotification = IntPtr.Zero;

        private ImexService_LiveStreamSettings _LiveSettings;
        /// <summary>
        /// Serializes use of the stream across tasks; see PeekLivePictureAndSave.
        /// </summary>
        private object _CSLiveStream = new object();
        private object _CSTaskList = new object();

        /// <summary>
        /// Ctor which initialize a stored live connection.
        /// </summary>
        public LiveStreamHandle(Object server, long mediaChannel, ImexService_LiveStreamSettings liveSettings)
        {
            _LiveSettings = liveSettings;
            _MediaChannel = mediaChannel;

            _TaskList = new List<Task>();
            _CancellationSource = new CancellationTokenSource();
            _IsCanceled = _CancellationSource.Token;

            // Casting to dynamic makes overload resolution happen at run time on the server's
            // actual type, so each server type reaches its own overload; a server of any other
            // type makes the runtime binder throw.
            CreateLiveStreamObject(server as dynamic);
        }

        private void CreateLiveStreamObject(ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer server)
        {
            _ElleviaHandle = server.CreateLiveStream();
            // In fast mode the stream is opened here once and stays open until Dispose; otherwise
            // each request opens it.
            if ( _LiveSettings.FastMode )
            {
                InternalCreateLiveStream();
            }
        }

        private void CreateLiveStreamObject(ALVEZO.GeViScope.Wrapper.DBI.GscServer server)
        {
            _GscHandle = server.CreateLiveStream();
            if (_LiveSettings.FastMode)
            {
                InternalCreateLiveStream();
            }
        }

        /// <summary>
        /// Opens the stream on whichever handle exists and binds _PictureReceived to the
        /// notification handle that Open returns. It runs once from the constructor in fast mode,
        /// and otherwise from PeekLivePictureAndSave while _CSLiveStream is held.
        /// </summary>
        private void InternalCreateLiveStream()
        {
            if ( _ElleviaHandle != null)
            {
                //create live stream descriptor requesting the specific media channel
                ElleviaMediaEmulationLevel emulLevel = 0;
                // mmAll asks for every media type on the channel; the emulation level and the
                // media type stay 0.
                ElleviaMediaMask selectedMediaChannel = ElleviaMediaMask.mmAll;
                long selectedMediaType = 0;
                ElleviaLiveStreamDescriptor liveStreamDesc = new ElleviaLiveStreamDescriptor(ref emulLevel, ref selectedMediaChannel, ref selectedMediaType, ref _MediaChannel); 

                //open connection
                ElleviaLiveStreamConnectionType elleviaConType = ElleviaLiveStreamConnectionType.ctTCPUnicast;
                ElleviaLiveStreamParameter liveStreamParam = new ElleviaLiveStreamParameter();
                ElleviaMediaTaskMode mediaTaskMode = default(ElleviaMediaTaskMode);
                try
                {
                    // Open returns the native handle that is signalled when a requested picture is
                    // ready.
                    _ElleviaHandle.Open(ref liveStreamDesc, elleviaConType, out _ReceiveNotification, out mediaTaskMode, liveStreamParam);
                }
                catch(Exception ex)
                {
                    // No notification handle marks the stream as not open; the export checks it.
                    IMEXDebug.WriteLine("Unable to open the live stream. MediaChannel: " + _MediaChannel.ToString() + ". " + ex.Message, ImexDebugLevel.High, ImexDebugCategory.Error);
                    _ReceiveNotification = IntPtr.Zero;
                    return;
                }
            }
            else if (_GscHandle != null)
            {
                //create live stream descriptor requesting the specific media channel
                ALVEZO.GeViScope.Wrapper.DBI.GscMediaEmulationLevel emulLevel = 0;
                // mtComplete plays the part that mmAll plays on the Ellevia path.
                ALVEZO.GeViScope.Wrapper.DBI.GscMediaMask selectedMediaChannel = ALVEZO.GeViScope.Wrapper.DBI.GscMediaMask.mtComplete;
                long selectedMediaType = 0;
                ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamDescriptor liveStreamDesc = new ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamDescriptor(ref emulLevel, ref selectedMediaChannel, ref selectedMediaType, ref _MediaChannel);

                //open connection
                ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamConnectionType elleviaConType = ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamConnectionType.lstUni;
                ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamParameter liveStreamParam = new ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamParameter();
                try
                {
                    ALVEZO.GeViScope.Wrapper.DBI.GscMediaTaskMode mediaTaskMode;
                    _GscHandle.Open(ref liveStreamDesc, elleviaConType, out _ReceiveNotification, out mediaTaskMode, liveStreamParam);
                }
                catch (Exception ex)
                {
                    IMEXDebug.WriteLine("Unable to open the live stream. MediaChannel: " + _MediaChannel.ToString() + ". " + ex.Message, ImexDebugLevel.High, ImexDebugCategory.Error);
                    _ReceiveNotification = IntPtr.Zero;
                    return;
                }
            }

            // ownsHandle is false, so disposing the event later does not close the native handle.
            SafeWaitHandle waitHandle = new SafeWaitHandle(_ReceiveNotification, false);

            // The event is null on the first open and after each non-fast request, which disposes
            // it; in those cases a new one is made here, and its own handle is then replaced by
            // the stream's.
            if (_PictureReceived == null)
            {
                _PictureReceived = new ManualResetEvent(false);
            }
            _PictureReceived.SafeWaitHandle = waitHandle;
        }

        /// <summary>
        /// Public implementation of Dispose pattern callable by consumers.
        /// </summary>
        public void Dispose()
        {
          Dispose(true);
        }

        /// <summary>
        /// If disposing equals true, the method has been called directly
        /// or indirectly by a user's code. Managed and unmanaged resources
        /// can be disposed.
        /// </summary>
        private void Dispose(bool disposing)
        {
            // A failure in any step is caught by the outer handler and logged, so Dispose does not
            // throw.
            try
            {
                if (disposing)
                {
                    // Dispose of Managed resource
                    if (_TaskList != null)
                    {
                        // Cancelling first means tasks that have not started yet end as Canceled,
                        // and running ones skip decompression at their IsCancellationRequested
                        // check, which shortens the wait below.
                        _CancellationSource.Cancel();
                        lock (_CSTaskList)
                        {
                            try
                            {
                                // WaitAll ends only once every listed task has ended, so the
                                // handles closed below are no longer in use by those tasks.
                                Task.WaitAll(_TaskList.ToArray());
                            }
                            catch(AggregateException) { }  //try to wait for all handlers to finish. but if an exception is thrown do nothing, because we stop here anyway

                            foreach (Task item in _TaskList)
                            {
                                // Task.Dispose needs a completed task, which WaitAll has ensured
                                // here.
                                item.Dispose();
                            }
                            _TaskList.Clear();
                        }
                    }

                    // The event does not close this native handle when it is disposed, because its
                    // SafeWaitHandle does not own it.
                    _ReceiveNotification = IntPtr.Zero;
                    if (_PictureReceived != null)
                    {
                        _PictureReceived.Dispose();
                        _PictureReceived = null;
                    }

                    _GetImageCallback = null;

                    if (_ElleviaHandle != null)
                    {
                        try
                        {
                            // Close and then Destroy; an error from either call is logged, and the
                            // field is still cleared.
                            _ElleviaHandle.Close(true);
                            _ElleviaHandle.Destroy();
                        }
                        catch(Exception ex)
                        {
                            IMEXDebug.WriteLine("Error while destroying GCore live stream handle: " + ex.Message, ImexDebugLevel.Base, ImexDebugCategory.Debugging);
                        }

                        _ElleviaHandle = null;
                    }

                    if (_GscHandle != null)
                    {
                        try
                        {
                            _GscHandle.Close(true);
                            _GscHandle.Destroy();
                        }
                        catch (Exception ex)
                        {
                            IMEXDebug.WriteLine("Error while destroying GeViScope live stream handle: " + ex.Message, ImexDebugLevel.Base, ImexDebugCategory.Debugging);
                        }

                        _GscHandle = null;
                    }
                }
            }
            catch (Exception ex)
            {
                IMEXDebug.WriteLine("Error while disposing DataBaseHandler: " + ex.Message, ImexDebugLevel.Base, ImexDebugCategory.Debugging);
            }
        }

        /// <summary>
        /// Set the get image async callback, to call when the image is decompressed.
        /// </summary>
        public void SetGetImageAsyncCallback(GLib.GetImagesAsyncCallback callback)
        {
            // Wraps the Invoke method of the given delegate in a new delegate; a null callback
            // throws NullReferenceException here. DecompressImageAndCallCB reads the stored
            // callback on task threads.
            _GetImageCallback = new GLib.GetImagesAsyncCallback(callback.Invoke);
        }

        /// <summary>
        /// Returns a picture from live stream until there arrives an intra-frame (I-frame).
        /// Result image will be saved and the callback function will be called asynchronous.
        /// </summary>
        public void PeekLivePictureAndSaveAsync(Common.MediaChannelDescriptor mediaChannelDesc, PictureExportParameter exportParams)
        {
            if (_TaskList == null)
            {
                return;
            }

            Common.MediaChannelDescriptor tempDesc = new Common.MediaChannelDescriptor(mediaChannelDesc);

            lock (_CSTaskList)
            {
                // The task gets the cancellation token, so a task that has not started when
                // Dispose cancels never runs and ends as Canceled.
                _TaskList.Add(Task.Factory.StartNew(() =>
                {
                    PeekLivePictureAndSave(tempDesc, exportParams);
                }, _IsCanceled));
            }

            // Deferred query: each use below (Count, ToArray, foreach, Contains) evaluates it
            // again over the current list. Canceled tasks do not match, so they stay listed until
            // Dispose.
            IEnumerable<Task> finishedTasks = _TaskList.Where(item => item.Status == TaskStatus.RanToCompletion || item.Status == TaskStatus.Faulted);
            if (finishedTasks.Count() > 0)
            {
                try 
                {
                    // The selected tasks have already ended, so the wait returns at once; a
                    // faulted one makes it throw AggregateException, which is logged.
                    Task.WaitAll(finishedTasks.ToArray(), 2000,  _IsCanceled);
                }
                catch(AggregateException ex)
                {
                    Trace.WriteLine("Exception while waiting for finished tasks. Message: " + ex.Message);
                    //this exception can happen shortly after cancellation, we accept a possible memory leak in this case
                }

                foreach (Task item in finishedTasks)
                {
                    // Dispose is allowed here because every task selected by the query has ended.
                    item.Dispose();
                }

                lock (_CSTaskList)
                {
                    // Removal takes the lock because other callers may be adding tasks at the same
                    // time.
                    _TaskList.RemoveAll(item => finishedTasks.Contains(item));
                }
            }
        }

        /// <summary>
        /// Returns a picture from live stream until there arrives an intra-frame (I-frame).
        /// Result image will be saved and the callback function will be called.
        /// </summary>
        public void PeekLivePictureAndSave(Common.MediaChannelDescriptor mediaChannelDesc, PictureExportParameter exportParams)
        {
            try
            {
                // Requests for this channel take the stream one after another under this monitor,
                // in fast mode too, where the stream stays open and is shared. In non-fast mode the
                // stream is opened per request, and every return path of the
                // Internal*PeekLivePictureAndSave methods calls Monitor.Exit on the same thread; the
                // finally below lets go of it on the other paths (fast mode, a stream that did not
                // open, a path that throws), or later requests for this channel would block for good.
                Monitor.Enter(_CSLiveStream);
                // In non-fast mode the stream is opened for this request under the monitor, and
                // the Internal*PeekLivePictureAndSave method closes it again before it exits the
                // monitor.
                if (_LiveSettings.FastMode == false)
                {
                    InternalCreateLiveStream();
                }

                // A zero notification handle means Open failed or the stream was closed; in that
                // case no export is made.
                if (_ElleviaHandle != null && _ReceiveNotification != IntPtr.Zero)
                {
                    InternalElleviaPeekLivePictureAndSave(mediaChannelDesc, exportParams);
                }
                else if (_GscHandle != null && _ReceiveNotification != IntPtr.Zero)
                {
                    InternalGscPeekLivePictureAndSave(mediaChannelDesc, exportParams);
                }
                else
                {
                    IMEXDebug.WriteLine("Unable to export picture from live stream. No handle initialized or the live stream is not open. MediaChannel: " + _MediaChannel.ToString(), ImexDebugLevel.High, ImexDebugCategory.Error);
                }
            }
            finally
            {
                if (Monitor.IsEntered(_CSLiveStream))
                {
                    Monitor.Exit(_CSLiveStream);
                }
            }
        }

        /// <summary>
        /// Takes an I-frame from the Ellevia stream (in non-fast mode a second frame one second
        /// later, keeping the larger), decompresses it and passes it to the callback. In non-fast
        /// mode the caller must hold _CSLiveStream, because every return path then calls
        /// Monitor.Exit; without the monitor, that call throws SynchronizationLockException. The
        /// frames still held are given back with DoneData on every path.
        /// </summary>
        public void InternalElleviaPeekLivePictureAndSave(Common.MediaChannelDescriptor mediaChannelDesc, PictureExportParameter exportParams)
        {
            ElleviaLiveStreamData receivedData1 = new ElleviaLiveStreamData();
            // False means no usable frame arrived; PeekLivePicture has already logged it and given
            // back any frames it skipped.
            if (PeekLivePicture(ref receivedData1) == false)
            {
                if (_LiveSettings.FastMode == false)
                {
                    _ElleviaHandle.Close(true);
                    _ReceiveNotification = IntPtr.Zero;
                    if (_PictureReceived != null)
                    {
                        _PictureReceived.Dispose();
                        _PictureReceived = null;
                    }

                    Monitor.Exit(_CSLiveStream);
                }

                return;
            }

            if (_LiveSettings.FastMode == false)
            {
                Thread.Sleep(1000); //wait some time because first I-Frame after live stream started is not always the best image
                ElleviaLiveStreamData receivedData2 = new ElleviaLiveStreamData();
                if (PeekLivePicture(ref receivedData2) == false)
                {
                    _ElleviaHandle.DoneData(receivedData1, true, ElleviaLiveStreamStatisticsMode.lsmAsIs, 40);
                    _ElleviaHandle.Close(true);
                    _ReceiveNotification = IntPtr.Zero;
                    if (_PictureReceived != null)
                    {
                        _PictureReceived.Dispose();
                        _PictureReceived = null;
                    }

                    Monitor.Exit(_CSLiveStream);
                    return;
                }

                // Example: a first frame of 352x288 and a second of 704x576 keep the second;
                // 704x288 against 352x576 also keeps the second, since its width alone is larger.
                // The frame not kept goes back to the stream.
                if (receivedData1.MediaDesc.SubHdr.VideoHdr.HSize < receivedData2.MediaDesc.SubHdr.VideoHdr.HSize ||
                    receivedData1.MediaDesc.SubHdr.VideoHdr.VSize < receivedData2.MediaDesc.SubHdr.VideoHdr.VSize)
                {
                    _ElleviaHandle.DoneData(receivedData1, true, ElleviaLiveStreamStatisticsMode.lsmAsIs, 40);
                    receivedData1 = receivedData2;
                }
                else
                {
                    _ElleviaHandle.DoneData(receivedData2, true, ElleviaLiveStreamStatisticsMode.lsmAsIs, 40);
                }
            }

            // Dispose may have cancelled while frames were awaited; the frame is then given back
            // with no decompression and no callback.
            if (_IsCanceled.IsCancellationRequested)
            {
                _ElleviaHandle.DoneData(receivedData1, true, ElleviaLiveStreamStatisticsMode.lsmAsIs, 40);
                if (_LiveSettings.FastMode == false)
                {
                    _ElleviaHandle.Close(true);
                    _ReceiveNotification = IntPtr.Zero;
                    if (_PictureReceived != null)
                    {
                        _PictureReceived.Dispose();
                        _PictureReceived = null;
                    }

                    Monitor.Exit(_CSLiveStream);
                }

                return;
            }
            //decompress image
            try
            {
                // The callback runs synchronously inside this call, so the frame stays held until
                // the callback has returned.
                DecompressImageAndCallCB(receivedData1.MediaDesc, mediaChannelDesc, exportParams);
            }
            catch (Exception)
            {
                // DecompressImageAndCallCB has already logged and rethrown the error; here the
                // frame is given back, the stream is closed in non-fast mode, and the exception
                // goes no further.
                _ElleviaHandle.DoneData(receivedData1, true, ElleviaLiveStreamStatisticsMode.lsmAsIs, 40);
                if (_LiveSettings.FastMode == false)
                {
                    _ElleviaHandle.Close(true);
                    _ReceiveNotification = IntPtr.Zero;
                    if (_PictureReceived != null)
                    {
                        _PictureReceived.Dispose();
                        _PictureReceived = null;
                    }

                    Monitor.Exit(_CSLiveStream);
                }
                return;
            }

            // Normal end: the frame is given back, and in non-fast mode the stream is closed and
            // the monitor exited, which frees it for the next request.
            _ElleviaHandle.DoneData(receivedData1, true, ElleviaLiveStreamStatisticsMode.lsmAsIs, 40);
            if (_LiveSettings.FastMode == false)
            {
                _ElleviaHandle.Close(true);
                _ReceiveNotification = IntPtr.Zero;
                if (_PictureReceived != null)
                {
                    _PictureReceived.Dispose();
                    _PictureReceived = null;
                }

                Monitor.Exit(_CSLiveStream);
            }
        }

        /// <summary>
        /// Same steps as InternalElleviaPeekLivePictureAndSave on the GeViScope handle, with the
        /// same monitor precondition in non-fast mode. Its PeekLivePicture overload takes one frame
        /// without waiting for an I-frame.
        /// </summary>
        public void InternalGscPeekLivePictureAndSave(Common.MediaChannelDescriptor mediaChannelDesc, PictureExportParameter exportParams)
        {
            ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamData receivedData1 = new ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamData();

            // The Gsc path follows the same release and Monitor.Exit rules as the Ellevia path above.
            if (PeekLivePicture(ref receivedData1) == false)
            {
                if (_LiveSettings.FastMode == false)
                {
                    _GscHandle.Close(true);
                    _ReceiveNotification = IntPtr.Zero;
                    if (_PictureReceived != null)
                    {
                        _PictureReceived.Dispose();
                        _PictureReceived = null;
                    }
                    Monitor.Exit(_CSLiveStream);
                }

                return;
            }

            if (_LiveSettings.FastMode == false)
            {
                Thread.Sleep(1000); //wait some time because first I-Frame after live stream started is not always the best image
                ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamData receivedData2 = new ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamData();
                if (PeekLivePicture(ref receivedData2) == false)
                {
                    _GscHandle.DoneData(receivedData1, true, ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamStatisticsMode.lssNone, 40);
                    _GscHandle.Close(true);
                    _ReceiveNotification = IntPtr.Zero;
                    if (_PictureReceived != null)
                    {
                        _PictureReceived.Dispose();
                        _PictureReceived = null;
                    }

                    Monitor.Exit(_CSLiveStream);
                    return;
                }

                // Same size rule as the Ellevia path: the second frame is kept if either its width or
                // its height is larger.
                if (receivedData1.MediaDesc.SubHdr.VideoHdr.HSize < receivedData2.MediaDesc.SubHdr.VideoHdr.HSize ||
                    receivedData1.MediaDesc.SubHdr.VideoHdr.VSize < receivedData2.MediaDesc.SubHdr.VideoHdr.VSize)
                {
                    _GscHandle.DoneData(receivedData1, true, ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamStatisticsMode.lssNone, 40);
                    receivedData1 = receivedData2;
                }
                else
                {
                    _GscHandle.DoneData(receivedData2, true, ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamStatisticsMode.lssNone, 40);
                }
            }

            if (_IsCanceled.IsCancellationRequested)
            {
                _GscHandle.DoneData(receivedData1, true, ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamStatisticsMode.lssNone, 40);
                if (_LiveSettings.FastMode == false)
                {
                    _GscHandle.Close(true);
                    _ReceiveNotification = IntPtr.Zero;
                    if (_PictureReceived != null)
                    {
                        _PictureReceived.Dispose();
                        _PictureReceived = null;
                    }

                    Monitor.Exit(_CSLiveStream);
                }

                return;
            }
            //decompress image
            try
            {
                DecompressImageAndCallCB(receivedData1.MediaDesc, mediaChannelDesc, exportParams);
            }
            catch (Exception)
            {
                _GscHandle.DoneData(receivedData1, true, ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamStatisticsMode.lssNone, 40);
                if (_LiveSettings.FastMode == false)
                {
                    _GscHandle.Close(true);
                    _ReceiveNotification = IntPtr.Zero;
                    if (_PictureReceived != null)
                    {
                        _PictureReceived.Dispose();
                        _PictureReceived = null;
                    }

                    Monitor.Exit(_CSLiveStream);
                }

                return;
            }

            _GscHandle.DoneData(receivedData1, true, ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamStatisticsMode.lssNone, 40);
            if (_LiveSettings.FastMode == false)
            {
                _GscHandle.Close(true);
                _ReceiveNotification = IntPtr.Zero;
                if (_PictureReceived != null)
                {
                    _PictureReceived.Dispose();
                    _PictureReceived = null;
                }

                Monitor.Exit(_CSLiveStream);
            }
        }

        /// <summary>
        /// Decompress the given image data and call the callback Get image function.
        /// </summary>
        private void DecompressImageAndCallCB(dynamic mediaDesc, Common.MediaChannelDescriptor mediaChannelDesc, PictureExportParameter exportParams)
        {
            GLib.PictureInfo info = null;
            TRGB32DecompBuffer buf = null;
            using (Decompressor dec = new Decompressor())
            {
                // Setup task specific event dispatcher (required for privacy zones)
                VCA.IVCAMotionPrivacy motionPrivacy = null;
                IntPtr motionPrivacyIUnknown = IntPtr.Zero;
                // When client privacy zones are blocked for this channel, a COM callback object is
                // given the channel's CPSettings and registered with the decompressor under the
                // privacy interface ID.
                if ( mediaChannelDesc.BlockSettings.BlockClientPrivacyZones)
                {
                    VCA.VCAClientDll.CreateMotionPrivacyCallbackObject(out motionPrivacy);
                    // GetIUnknownForObject adds a reference, which Marshal.Release in the finally
                    // block gives back.
                    motionPrivacyIUnknown = Marshal.GetIUnknownForObject(motionPrivacy);
                    motionPrivacy.SetXMLRegistry(mediaChannelDesc.CPSettings);
                    dec.RegisterCallback((UInt16)VCAHelpers.VCAInterfaces.IID_IMOTIONCLIPRIVACY, motionPrivacyIUnknown);
                }

                try
                {
                    // mediaDesc is dynamic, so the Ellevia and GeViScope media descriptors both
                    // reach DecompressImage and PictureInfo, with the call bound at run time.
                    dec.DecompressImage(ref buf, mediaDesc, ElleviaDecompBufferFormat.dbfRGB24);
                    info = new GLib.PictureInfo(mediaChannelDesc, mediaDesc, buf);
                    // The media descriptor is disposed only after PictureInfo has been built from
                    // it, and only when decompression succeeds.
                    mediaDesc.Dispose();
                }
                catch (Exception )
                {
                    IMEXDebug.WriteLine("Decompression of live stream picture failed. MediaChannel: " + mediaChannelDesc.MediaChannelID.ToString(), ImexDebugLevel.High, ImexDebugCategory.Error);
                    // On failure the buffer, if one was filled, is released and the exception goes
                    // to the Internal* caller, which gives back the frame and closes the stream in
                    // non-fast mode.
                    if (buf != null)
                    {
                        buf.Dispose();
                    }

                    throw; //throw to upper level for live stream termination
                }
                finally
                {
                    // Runs on success and on failure: the callback is deregistered before the COM
                    // object and its IUnknown reference are released.
                    if (motionPrivacy != null)
                    {
                        dec.DeregisterCallback(motionPrivacyIUnknown);
                        Marshal.ReleaseComObject(motionPrivacy);
                        Marshal.Release(motionPrivacyIUnknown);
                    }
                }
                

                GLib.PictureInfoCollection collection = new GLib.PictureInfoCollection();

                // RGB24, BMP and JPG all hand over the same picture decompressed to RGB24, with
                // the file type left in exportParams. UYVY adds nothing, and any other type
                // disposes the picture, so in both cases no callback is made.
                switch (exportParams.DestFileType)
                {
                    case GLib.ReturnFileType.RGB24:
                        collection.Add(info);
                        break;
                    case GLib.ReturnFileType.BMP:
                    case GLib.ReturnFileType.JPG:
                        collection.Add(info);
                        break;
                    case GLib.ReturnFileType.UYVY:
                        break;
                    default:
                        info.Dispose();
                        break;
                }


                if (collection.Count > 0)
                {
                    // The event arguments carry the cancellation token, so the callback can see
                    // that a Dispose is in progress.
                    GLib.GetImagesAsyncCallbackEventArgs eventArgs = new GLib.GetImagesAsyncCallbackEventArgs(_IsCanceled, collection);
                    if (_GetImageCallback != null)
                    {
                        // Each export gets fresh event data labelled LiveStreamExport and stamped
                        // with the current time.
                        exportParams.EventData = new ImexEventData("LiveStreamExport", 0, (ElleviaPlcEventNotificationType)Int32.MaxValue, DateTimeOffset.Now, null, null, 0, null);
                        _GetImageCallback(eventArgs, exportParams);
                    }

                    // The pictures are disposed as soon as the callback returns, whether or not a
                    // callback is set, so a callback must finish with them before it returns.
                    foreach (GLib.PictureInfo picInfo in eventArgs.PicData)
                    {
                        picInfo.Dispose();
                    }

                    IMEXDebug.WriteLine("Picture from live stream exported. MediaChannel: " + _MediaChannel.ToString(), ImexDebugLevel.Medium, ImexDebugCategory.Information);
                }
            }
        }

        /// <summary>
        /// Returns a live stream data picture, until a intra-frame picture arrives.
        /// </summary>
        private bool PeekLivePicture(ref ALVEZO.Ellevia.Wrapper.DBI.ElleviaLiveStreamData data)
        {
                // The 10-second budget counts from here across all frames; a single frame's waits
                // (5 s, plus 5 s more after a restart) are added on top, so a call can run past 10
                // s.
                DateTimeOffset startTime = DateTimeOffset.Now;
                
                int count = 0;
                while(true)
                {
                    if (count != 0)
                    {
                        // The check runs only after the first frame has been read, so the first
                        // attempt is never cut short.
                        if ((DateTimeOffset.Now - startTime).TotalSeconds >10)
                        {
                            IMEXDebug.WriteLine("The picture export from live stream is failed. No I-frame found after 10 seconds. Mediachannel: " + _MediaChannel.ToString(), ImexDebugLevel.High, ImexDebugCategory.Error);
                            return false;
                        }
                    }

                    // Reset before asking for a picture: a manual-reset event stays signalled, so
                    // a signal left from the previous frame would otherwise end the wait at once.
                    _PictureReceived.Reset();
                    _ElleviaHandle.PeekPicture();

                    // No signal within 5 s: in non-fast mode the stream is restarted, then one
                    // more peek gets another 5 s before the call gives up.
                    if (_PictureReceived.WaitOne(5000) == false)
                    {
                        IMEXDebug.WriteLine("No picture received from live stream after 5sec. The live stream is restarted and the export will be tried again a second time. Mediachannel: " + _MediaChannel.ToString(), ImexDebugLevel.High, ImexDebugCategory.Warning);

                        if (_LiveSettings.FastMode == false)
                        {
                            _ElleviaHandle.Restart();
                        }
                        _ElleviaHandle.PeekPicture();
                        if (_PictureReceived.WaitOne(5000) == false)
                        {
                            IMEXDebug.WriteLine("The picture export from live stream is failed. Mediachannel: " + _MediaChannel.ToString(), ImexDebugLevel.High, ImexDebugCategory.Error);
                            return false;
                        }
                    }

                    // If no data can be read even though the event fired, the same restart and
                    // retry is made once.
                    if (_ElleviaHandle.GetData(ref data) == false)
                    {
                        if (_LiveSettings.FastMode == false)
                        {
                            _ElleviaHandle.Restart();
                        }
                        _ElleviaHandle.PeekPicture();
                        if (_PictureReceived.WaitOne(5000) == false)
                        {
                          return false;
                        }

                        if (_ElleviaHandle.GetData(ref data) == false)
                        {
                            IMEXDebug.WriteLine("Can not export a picture from live stream. No data received. MediaChannel: " + _MediaChannel.ToString(), ImexDebugLevel.High, ImexDebugCategory.Error);
                            return false;
                        }
                    }

                    ++count;

                    if (data != null)
                    {
                        if (data?.MediaDesc?.SubHdr?.VideoHdr != null)
                        {
                            if (data.MediaDesc.SubHdr.VideoHdr.DifferentialType == ElleviaDifferentialType.dt_I)
                            {
                                break;
                            }
                        }
                    }

                    // A frame passed over goes back to the stream before the next one is taken.
                    _ElleviaHandle.DoneData(data, true, ElleviaLiveStreamStatisticsMode.lsmAsIs, 40);
                }

                return true;
        }

        /// <summary>
        /// Returns a live stream data picture.
        /// </summary>
        private bool PeekLivePicture(ref ALVEZO.GeViScope.Wrapper.DBI.GscLiveStreamData data)
        {
            // Takes exactly one frame of any differential type, with the same 5 s waits and single
            // restart and retry as the Ellevia overload. On true the frame is still held, and the
            // caller must give it back with DoneData.
            _PictureReceived.Reset();
                _GscHandle.PeekPicture();

                if (_PictureReceived.WaitOne(5000) == false)
                {
                    IMEXDebug.WriteLine("No picture received from live stream after 5sec. The live stream is restarted and the export will be tried again a second time. Mediachannel: " + _MediaChannel.ToString(), ImexDebugLevel.High, ImexDebugCategory.Warning);

                    if (_LiveSettings.FastMode == false)
                    {
                        _GscHandle.RestartStream();
                    }
                    _GscHandle.PeekPicture();
                    if (_PictureReceived.WaitOne(5000) == false)
                    {
                        IMEXDebug.WriteLine("The picture export from live stream is failed. Mediachannel: " + _MediaChannel.ToString(), ImexDebugLevel.High, ImexDebugCategory.Error);
                        return false;
                    }
                }

                // If the read fails, the stream is restarted in non-fast mode and the peek and
                // read are tried once more.
                if (_GscHandle.GetData(ref data) == false)
                {
                    if (_LiveSettings.FastMode == false)
                    {
                        _GscHandle.RestartStream();
                    }
                    _GscHandle.PeekPicture();
                    if (_PictureReceived.WaitOne(5000) == false)
                    {
                        return false;
                    }

                    if (_GscHandle.GetData(ref data) == false)
                    {
                        IMEXDebug.WriteLine("Can not export a picture from live stream. No data received. MediaChannel: " + _MediaChannel.ToString(), ImexDebugLevel.High, ImexDebugCategory.Error);
                        return false;
                    }
                }

            return true;
        }
    }
}
