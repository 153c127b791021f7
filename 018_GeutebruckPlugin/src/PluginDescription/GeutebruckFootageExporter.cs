/*
 * Exports either a recorded footage clip or a single still picture for one camera through the
 * Ellevia wrapper, and returns the bytes together with the file extension in an
 * ExportCCTVFootageResult. Export picks the path from the request command. Footage is written to
 * the temp folder under a fresh GUID prefix, awaited through a status-callback event for up to
 * five minutes, optionally rewritten by the faststart tool when it is MP4, then read back, and all
 * matching temp files are deleted. Snapshots use the caller's viewer if one is given; otherwise a
 * hidden form and an offscreen viewer connect live, and ExportPicture runs on a background task
 * that is polled while window messages are pumped. Both paths read the export format from recorder
 * settings deserialized from the request's first interface field value.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using IR.Integration.Util;
using IR.Integriti.Integration.Interface;
using IR.Integriti.Integration.Interface.InterfaceTypes;
using IR.Util;

namespace GeutebruckPlugin.PluginDescription
{
    /// <summary>
    /// Stateless helper: every call builds its own export objects, event and temp file names, so
    /// calls share no fields.
    /// </summary>
    public static class GeutebruckFootageExporter
    {
        /// <summary>
        /// Export the footage from the Geutebruck recorder.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="loggingOracle"></param>
        /// <param name="elleviaServer">The Geutebruck server instance</param>
        /// <param name="elleviaViewer">If not null, snapshots are taken from
        /// the provided ElleviaViewer object.
        /// If null, a temporary offscreen viewer is used.</param>
        public static ExportCCTVFootageResult Export(
            ExportCCTVFootageRequest request,
            LoggingOracle loggingOracle,
            ElleviaServer elleviaServer,
            ElleviaViewer elleviaViewer)
        {
            // Footage and Snapshot are the only commands handled; any other value throws
            // NotSupportedException naming the command and the camera id.
            switch (request.Command)
            {
                case ExportCommand.Footage:
                    return ExportFootage(request, elleviaServer);
                case ExportCommand.Snapshot:
                    return ExportSnapshot(request, elleviaServer, elleviaViewer);
                default:
                    throw new NotSupportedException(
                        $"The action [{request.Command}] " +
                        $"is not supported for " +
                        $"{request.CameraTarget.Camera.Id}"
                        );
            }
        }

        private static ExportCCTVFootageResult ExportFootage(
            ExportCCTVFootageRequest request, ElleviaServer elleviaServer)
        {
            // Settings come from the first interface field value only; the export format under
            // Details decides the container type and the extension.
            var data = IntegrationSerializeHelper.DeserializeItem
                <GeutebruckRecorderData>(request.InterfaceFieldValues
                .FirstOrDefault()?.Value);
            // The GUID prefix keeps this call's temp files apart from others, so the search
            // pattern and the cleanup in finally only match files from this export.
            var filePrefix = Guid.NewGuid().ToString();

            // Gbf gives ".gbf" and every other format gives ".mp4"; the same string is used in the
            // file search pattern and returned as the MIME type.
            var extension = data.Details.ExportVideoFormat == VideoFormat.Gbf ?
                ".gbf" : ".mp4";

            var elleviaExport = new ElleviaMPExport();
            try
            {
                // StatusCallback sets this event once the backup status reports finished, and the
                // WaitOne below blocks on it.
                var are = new AutoResetEvent(false);
                elleviaExport.StatusCallback +=
                    (o, args) => StatusCallback(args, are);
                // The handler is attached before the export starts, and an AutoResetEvent stays
                // set until it is waited on, so a finish reported before WaitOne is still seen.
                elleviaExport.SetStatusCallBack();

                var info = new ElleviaViewerConnectData
                {
                    ElleviaServer = elleviaServer
                };

                elleviaExport.SetDatabaseInfo(info, null, string.Empty);
                elleviaExport.SetUserComment(string.Empty);

                // FileName is the bare prefix with no extension; the files written from it are
                // found later with the pattern prefix*extension, for example "<guid>*.mp4".
                var config = new ElleviaBackupParams
                {
                    FileName = Path.Combine(Path.GetTempPath(), filePrefix),
                    Format = data.Details.ExportVideoFormat == VideoFormat.Gbf ?
                        ElleviaBackupFormat.bfBackupFile :
                        ElleviaBackupFormat.bfMpegPS,
                    mpg_InsertTextOpt = ElleviaInsertTextOpt.itoNone,
                    SelectionBegin = request.FootageData.FootageStart,
                    SelectionEnd = request.FootageData.FootageEnd,
                    MediaChannelList = new long[] 
                        {request.CameraTarget.Camera.Id}
                };

                elleviaExport.ExportDatabase(config);
                // If no finished status arrives within five minutes, TimeoutException is thrown,
                // and the finally block still disposes the exporter and deletes the temp files.
                if (!are.WaitOne(TimeSpan.FromMinutes(5)))
                {
                    throw new TimeoutException("The export of "
                        + request.CameraTarget.Camera.Id
                        + " did not finish in the allotted time.");
                }

                // Clean up the export object before doing anything
                // else after the export is complete.
                elleviaExport.Dispose();
                // Setting the field to null makes the null-conditional Dispose in finally skip it,
                // so the exporter is disposed only once.
                elleviaExport = null;

                // Several files can match the pattern; the one with the latest UTC write time is
                // the one read.
                var files = Directory.GetFiles(Path.GetTempPath(),
                    filePrefix + "*" + extension);

                byte[] fileData = null;
                // When nothing matched, fileData stays null and a result with null data is still
                // returned.
                if (files.Length != 0)
                {
                    var fileName = files.OrderByDescending(
                        File.GetLastWriteTimeUtc).First();

                    // Read the source file into a byte array.
                    fileData = File.ReadAllBytes(fileName);

                    if (extension == ".mp4")
                    {
                        // Exporting to direct MP4: If the exported files are to be
                        // played back by a third-party application it may be necessary to
                        // rearrange the meta data within the MP4 files after exporting.
                        // This is achieved by calling the "faststart" executable after exporting.

                        // Run faststart unless bytes 4 to 12 of the array
                        // hold the "ftypisom" marker.
                        if (fileData.Length < 12 ||
                            System.Text.Encoding.ASCII.GetString(fileData, 4, 8) != "ftypisom")
                        {
                            // The rewritten copy is named "<guid>-fastStart.mp4", so it also
                            // matches the prefix*.mp4 pattern and is removed by the cleanup in
                            // finally.
                            var ccfLocation = Path.Combine(
                                Path.GetTempPath(),
                                filePrefix + "-fastStart" + extension);

                            // The tool is first looked up next to the native libraries for the
                            // current bitness; if it is not there, the bare name is checked
                            // relative to the working directory, and if that is also missing
                            // FileNotFoundException is thrown.
                            var executable = DllLocationUtil.GetDllAbsPath("ellevia_faststart", "",
                                Environment.Is64BitProcess);

                            if (!File.Exists(executable))
                            {
                                executable = "ellevia_faststart";
                            }

                            if (!File.Exists(executable))
                            {
                                throw new FileNotFoundException(
                                    "The Geutebruck 'ellevia_faststart' executable could not be found.");
                            }

                            // Each path is wrapped in double quotes with any embedded quote
                            // doubled, so a path such as C:\Temp\a b.mp4 reaches the tool as one
                            // argument, "C:\Temp\a b.mp4".
                            var newFileName = $@"""{fileName.Replace(@"""", @"""""")}""";
                            var newFileCopyName = $@"""{ccfLocation.Replace(@"""", @"""""")}""";

                            using (var process = new Process())
                            {
                                // The tool is called as "-o <exported file> -n <new file>";
                                // WaitForExit blocks with no time limit, and any nonzero exit code
                                // throws.
                                process.StartInfo = new ProcessStartInfo(
                                    executable,
                                    "-o " + newFileName + " -n " + newFileCopyName);
                                process.Start();
                                process.WaitForExit();
                                if (process.ExitCode != 0)
                                {
                                    throw new Exception($"Faststart failed with code [{process.ExitCode}]");
                                }
                            }

                            // Read the new source file into a byte array.
                            fileData = File.ReadAllBytes(ccfLocation);
                        }
                    }
                }

                // The MIME type is given the extension string itself, ".gbf" or ".mp4".
                var result = new ExportCCTVFootageResult();
                result.SetFileData(fileData);
                result.SetMimeType(extension);
                return result;
            }
            finally
            {
                // This runs on both success and failure and deletes every temp file with this
                // call's prefix and extension, which includes the faststart copy.
                elleviaExport?.Dispose();

                var files = Directory.GetFiles(Path.GetTempPath(),
                    filePrefix + "*" + extension);

                foreach (var file in files)
                {
                    File.Delete(file);
                }
            }
        }

        /// <summary>
        /// A viewer passed in by the caller is used directly; without one, a temporary offscreen
        /// viewer is built, connected live, used once and torn down.
        /// </summary>
        private static ExportCCTVFootageResult ExportSnapshot(
            ExportCCTVFootageRequest request,
            ElleviaServer elleviaServer, 
            ElleviaViewer elleviaViewer)
        {
            if (elleviaViewer != null)
            {
                return ExportPicture(request, elleviaViewer);
            }

            // Reading Handle forces the never-shown form's native window to be created on this
            // thread; the using blocks dispose the viewer, then the buffer, then the form.
            using (var parent = new Form())
            {
                var handle = parent.Handle;
                using (var elleviaDecompBuffer = new ElleviaDecompBuffer())
                {
                    using (var elleviaOffscreenViewer =
                        new ElleviaOffscreenViewer(elleviaDecompBuffer))
                    {
                        using (var are =
                            new AutoResetEvent(false))
                        {
                            // The callback signals on the first frame that carries a media
                            // description and then closes itself, so later frames do not set the
                            // event again.
                            elleviaOffscreenViewer.
                                SetOffscreenViewerCallBack(
                                    args =>
                                    {
                                        if (args.PicData.ElleviaMediaDesc != null)
                                        {
                                            are.Set();
                                            elleviaOffscreenViewer
                                                .CloseOffscreenViewerCallBack();
                                        }
                                    });

                            var connectData =
                                new ElleviaViewerConnectData()
                                {
                                    ElleviaServer = elleviaServer,
                                    MediaChID = request.CameraTarget
                                        .Camera.Id
                                };

                            // Play-live mode on the requested camera id, so the snapshot shows the
                            // current live image, not a time taken from the request.
                            elleviaOffscreenViewer
                                .ConnectDB(connectData,
                                    ElleviaViewerPlayMode.pmPlayLive);

                            try
                            {
                                // This waits up to two minutes for the first frame; the return
                                // value is not checked, so the export below runs whether or not a
                                // frame was signalled.
                                are.WaitOne(
                                    System.TimeSpan.FromMinutes(2));
                                
                                //Now move it to a background
                                //thread against the viewer itself.

                                var task =  Task.Run(
                                    ()
                                    => ExportPicture(request,
                                        elleviaOffscreenViewer)
                                    );
                                    
                                // 1200 rounds of 100 ms give about 120 seconds; DoEvents pumps
                                // this thread's window messages while the task works with the
                                // viewer.
                                for (var i = 0; i < 120 * 10; i++)
                                {
                                    if (task.IsCompleted)
                                    {
                                        if (task.IsFaulted)
                                        {
                                            // A faulted task rethrows its AggregateException,
                                            // which wraps the error raised inside ExportPicture.
                                            throw task.Exception;
                                        }
                                    
                                        return task.Result;
                                    }
                                    Thread.Sleep(100);
                                    Application.DoEvents();
                                }
                                throw new System.TimeoutException();
                            }
                            finally
                            {
                                // The offscreen viewer is disconnected on every exit from the try:
                                // a result, a fault or the timeout.
                                elleviaOffscreenViewer.Disconnect(true);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks the viewer to write one picture to a temp file, polls until the file appears,
        /// returns its bytes and always deletes the file.
        /// </summary>
        private static ExportCCTVFootageResult
            ExportPicture(
            ExportCCTVFootageRequest request,
            ElleviaViewerBase elleviaViewer)
        {
            var data = IntegrationSerializeHelper.DeserializeItem
                <GeutebruckRecorderData>(
                    request.InterfaceFieldValues.FirstOrDefault()?.Value);

            var folder = Path.GetTempPath();
            var format = Constants.ExportSnapshotFileFormat;
            var id = Guid.NewGuid();

            // Every format except Bmp gives ".jpg"; for example JpegLow and JpegMedium both give
            // ".jpg".
            var extension = data.Details.ExportFrameFormat != SnapshotFormat.Bmp ?
                ".jpg" : ".bmp";

            // The file name comes from the shared snapshot format string filled with the new GUID
            // and the extension.
            var file = Path.Combine(folder, string.Format(format, id, extension));
            
            try
            {
                var viewer = elleviaViewer;

                ElleviaMPPictureExportParams config =
                    new ElleviaMPPictureExportParams();

                // Low and medium JPEG and BMP map to their own destination types; any other value,
                // the high setting included, falls to high-resolution JPEG.
                switch (data.Details.ExportFrameFormat)
                {
                    case SnapshotFormat.JpegLow:
                        config.DestType = ElleviaExportDestType.edtJPEGLowRes;
                        break;
                    case SnapshotFormat.JpegMedium:
                        config.DestType = ElleviaExportDestType.edtJPEGMedRes;
                        break;
                    case SnapshotFormat.Bmp:
                        config.DestType = ElleviaExportDestType.edtBMP;
                        break;
                    default:
                        config.DestType = ElleviaExportDestType.edtJPEGHiRes;
                        break;
                }

                config.FileName = file;
                // The export is asked to skip its dialog so it can run without a user.
                config.DontShowDialog = true;

                viewer.ExportSinglePicture(config);
                // 300 checks 100 ms apart allow about 30 seconds; the method returns as soon as
                // the file exists, otherwise TimeoutException follows.
                for (var i = 0; i < 300; i++)
                {
                    if (File.Exists(file))
                    {
                        var result = new ExportCCTVFootageResult();
                        result.SetFileData(File.ReadAllBytes(file));
                        // The MIME type follows the same Bmp or JPEG rule as the extension above.
                        result.SetMimeType(data.Details.ExportFrameFormat == 
                                           SnapshotFormat.Bmp ? 
                            ".bmp" : ".jpg");
                        return result;
                    }

                    Thread.Sleep(100);
                }

                throw new TimeoutException("The export of " +
                    request.CameraTarget.Camera.Id +
                    " did not finish in the allotted time.");
            }
            finally
            {
                // The temp picture is removed whether it was read, the wait timed out or the
                // export threw.
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
            }

        }

        /// <summary>
        /// Only a nonzero Finished value sets the event; other status updates are ignored, so the
        /// footage wait ends on completion or on its five-minute timeout.
        /// </summary>
        private static void StatusCallback(
            ExportStatusCallbackEventArgs args, AutoResetEvent are)
        {
            if (args.BackupStatus.Finished != 0)
            {
                are.Set();
            }
        }

    }
}
