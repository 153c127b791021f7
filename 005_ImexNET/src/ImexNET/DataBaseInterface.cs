/*
 * Exports pictures from a video server connection to files or blob storage. GetPictures,
 * GetEventPictures, StartPeriodicExport and PeekLivePicture only start requests. The constructor
 * attaches ImageDecompressorCallbackFunc to the decompressor, and InitializeLiveStreams attaches
 * it to each live stream, so every result arrives in that one callback with the request's
 * PictureExportParameter as its state. For each picture the callback draws the text overlay
 * through InsertPictureInfo, builds and cleans the target name, saves the picture and may send a
 * notification. The overlay layout comes from SetTextFormatParameters. The event ID queries read
 * event rows from the server database through one of two wrappers chosen by the connection type,
 * and failed saves may write an event log entry at most once per timer period.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading;

using Common;

namespace ImexNET
{
    /// <summary>
    /// Holds a decompressor, live stream handles, periodic export handles and GDI+ font and format
    /// objects. Dispose releases the handles, font, format, decompressor and timer, so an instance
    /// should be disposed when it is no longer used.
    /// </summary>
    internal class DataBaseInterface : IDisposable
    {
        /// <summary>
        /// Lock for _ImageDecomList; StartPeriodicExport and Dispose take it before they read or
        /// change the list.
        /// </summary>
        readonly object _ImageDecomListCS = new object();
        /// <summary>
        /// Lock for _LiveStreamHandleList, taken by InitializeLiveStreams, PeekLivePicture and
        /// Dispose.
        /// </summary>
        readonly object _LiveStreamHandleListCS = new object();
        private Imex_ServerConnection _ServerConnection;
        /// <summary>
        /// Created lazily by StartPeriodicExport, so it stays null until the first periodic export;
        /// Dispose checks for null.
        /// </summary>
        private List<ImageDecompressorHandle> _ImageDecomList;
        private List<LiveStreamHandle> _LiveStreamHandleList;
        /// <summary>
        /// Exists only when the constructor got a server; GetPictures, GetEventPictures and
        /// StartPeriodicExport use it directly, so they need a server-backed instance.
        /// </summary>
        private GLib.ImageDecompressor _Decompressor;
        /// <summary>
        /// One-shot timer, created only for administrators. WriteLogEntry starts it after writing
        /// an entry, and its Elapsed handler sets _WriteEventLog again.
        /// </summary>
        private System.Timers.Timer _EventLogTimer = null;
        /// <summary>
        /// Gate for WriteLogEntry. It stays false when the process is not an administrator or the
        /// event source could not be set up, and then no event log entry is ever written.
        /// </summary>
        private bool _WriteEventLog = false;
        private Font _Font;
        private StringFormat _TextFormat;
        private Brush _TextColor;
        /// <summary>
        /// Set by SetTextFormatParameters; both stay 0 when no settings are given, which puts the
        /// overlay at the top edge. _OffsetHeightFactor splits the free height above and below the
        /// text block; _OffsetWidthFactor is where the key and value columns of event data meet.
        /// </summary>
        float _OffsetHeightFactor, _OffsetWidthFactor;
        private bool DrawTextBelow = false;

        //The event handler
        public event EventHandler<HandlePictureEventArgs> HandlePictureEvent;

        /// <summary>
        /// Serializes overlay drawing in the callback and file writing in SaveFileToLocalOrNetwork,
        /// so parallel callbacks draw and save one picture at a time.
        /// </summary>
        private object _CSPictureSave = new object();
        /// <summary>
        /// Guards the _WriteEventLog check and the event log write in WriteLogEntry.
        /// </summary>
        private object _CSEventLog = new object();

        /// <summary>
        /// Lets Dispose run the cleanup only once.
        /// </summary>
        private bool _Disposed = false;

        /// <summary>
        /// Both arguments may be null. Without a server no decompressor exists and no callback is
        /// attached. Without settings the overlay uses a 10 point Arial font in white, and the
        /// offset factors stay 0.
        /// </summary>
        public DataBaseInterface(Imex_ServerConnection server, ImexService_GeneralSettings settings)
        {
            if (server != null)
            {
                _ServerConnection = server;
                // The decompressor delivers the results of every GetImagesAsync call to
                // ImageDecompressorCallbackFunc; the callback is attached here once for all later
                // requests.
                _Decompressor = new GLib.ImageDecompressor(server.NativeServerHandle);
                _Decompressor.SetGetImageAsyncCallback(ImageDecompressorCallbackFunc);
            }

            // Centered by default; SetTextFormatParameters may change the alignment and add the
            // tab stops that the event data columns use.
            _TextFormat = new StringFormat();
            _TextFormat.Alignment = StringAlignment.Center;

            if (settings != null)
                SetTextFormatParameters(settings);
            else
            {
                _Font = new Font("Arial", 10);
                _TextColor = new SolidBrush(Color.White);
            }

            // Created before the administrator check, so the early return below still leaves a
            // usable list.
            _LiveStreamHandleList = new List<LiveStreamHandle>();

            // Creating an event source needs administrative rights, so the event log setup and the
            // throttle timer are prepared only when the current Windows identity is in the
            // Administrators role.
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            // Check if user is in role administrator.
            if ((principal.IsInRole(WindowsBuiltInRole.Administrator) == true))
            {
                try
                {
                    // The source is registered once per machine; later runs find it and skip
                    // creation.
                    if (!System.Diagnostics.EventLog.SourceExists("GCoreImex"))
                    {
                        System.Diagnostics.EventLog.CreateEventSource("GCoreImex", "Application");
                        IMEXDebug.WriteLine("Event log entry 'GCoreImex' created.", ImexDebugLevel.Medium, ImexDebugCategory.Information);
                    }
                }
                catch (Exception)
                {
                    IMEXDebug.WriteLine("Couldn't create or open event log. No event entries are written in the current session.", ImexDebugLevel.High, ImexDebugCategory.Error);
                    // Leaves the constructor with _WriteEventLog false and no timer, which
                    // disables event log entries for this instance. Font, format and lists are
                    // already set up at this point.
                    return;
                }

                if (_EventLogTimer == null)
                {
                    // AutoReset false makes the timer fire once per Start, so each written entry
                    // opens exactly one quiet period.
                    _EventLogTimer = new System.Timers.Timer(1000 * 60 * 60);//every hour = 1000 * 60 * 60
                    _EventLogTimer.AutoReset = false;
                    // Runs on a timer thread and only sets the flag back to true.
                    _EventLogTimer.Elapsed += (x, e) => { _WriteEventLog = true; };
                }
                
                // Enabled from the start so the first qualifying save failure is logged at once;
                // the timer is not started here.
                _WriteEventLog = true;
            }
        }

        /// <summary>
        /// Initialize LiveStreams
        /// </summary>
        /// <param name="channels"></param>
        /// <param name="liveSettings"></param>
        public void InitializeLiveStreams(Common.MediaChannelDescriptor[] channels, ImexService_LiveStreamSettings liveSettings)
        {
            // Each channel gets its own live stream handle whose pictures go to the same export
            // callback as database requests. Calling this twice for a channel adds a second
            // handle, and PeekLivePicture then uses the first one found.
            foreach (var channel in channels)
            {
                // Reads the native server handle, so this needs a server-backed instance.
                var tmp = new LiveStreamHandle(_ServerConnection.NativeServerHandle, channel.MediaChannelID, liveSettings);
                tmp.SetGetImageAsyncCallback(ImageDecompressorCallbackFunc);

                lock (_LiveStreamHandleListCS)
                {
                    _LiveStreamHandleList.Add(tmp);
                }
            }
        }

        /// <summary>
        /// Snap a live picture from the given stream if the stream exists
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="exportParams"></param>
        public void PeekLivePicture(Common.MediaChannelDescriptor channel, PictureExportParameter exportParams)
        {
            // The lock keeps Dispose from clearing the list while a stream is being looked up.
            lock (_LiveStreamHandleListCS)
            {
                if (_LiveStreamHandleList == null)
                {
                    return;
                }
                // Streams are matched by MediaChannelID; a channel without a stream is ignored
                // without logging.
                if (_LiveStreamHandleList.Exists(item => item.MediaChannel == channel.MediaChannelID))
                {
                    // Only starts the snapshot; the picture arrives later in
                    // ImageDecompressorCallbackFunc with exportParams as its state.
                    _LiveStreamHandleList.Find(item => item.MediaChannel == channel.MediaChannelID).PeekLivePictureAndSaveAsync(channel, exportParams);
                }
            }
        }

        /// <summary>
        /// Add Pictureinfo to the bitmap
        /// </summary>
        /// <param name="currentPicture"></param>
        /// <param name="pictureTime"></param>
        /// <param name="insertParam"></param>
        public void InsertPictureInfo(Bitmap currentPicture, DateTimeOffset pictureTime, InsertInfoText insertParam = InsertInfoText.Date, Common.MediaChannelDescriptor mediaChannel = null, ImexEventData eventData = null)
        {
            // Draws in place, so the caller's bitmap is changed. The export callback calls this
            // under _CSPictureSave.
            using (Graphics g = Graphics.FromImage(currentPicture))
            {
                Font font;
                StringFormat format;
                // Local copy, so narrow pictures can move the columns to the middle without
                // changing the configured factor.
                float offsetWidthFactor = _OffsetWidthFactor;

                // The font grows with the picture: its size becomes 2.5 % of the picture height
                // when that is at least the configured size. For a 1080 pixel high picture and a
                // 10 point setting, 1080 * 0.025 = 27, so a 27 point font is made; for 288 pixels,
                // 7.2 < 10, so the configured font is used.
                if (currentPicture.Height * 0.025f >= _Font.Size)
                {
                    font = new Font(_Font.FontFamily, currentPicture.Height * 0.025f, _Font.Style);
                }
                else
                {
                    font = _Font;
                }

                // Pictures narrower than 576 pixels always get centered text and centered columns,
                // whatever the setting. A copy of the format is changed, so the shared _TextFormat
                // keeps its alignment for wider pictures.
                if (currentPicture.Width < 576)
                {
                    format = new StringFormat(_TextFormat);
                    format.Alignment = StringAlignment.Center;
                    offsetWidthFactor = 0.5f;
                }
                else
                {
                    format = _TextFormat;
                }

                // Height of the whole text block, used only to place the block vertically.
                float textHeight=0;

                // With the event name, the block reserves three lines (first line, event name,
                // blank line) plus 0.8 of a line for each event data entry, matching the 0.8 size
                // of the data font. With a 30 pixel line and 4 entries: 90 + 4 * 24 = 186 pixels.
                if ((insertParam & InsertInfoText.EventName) != 0)
                {
                    textHeight = font.Height * 3;

                    if(eventData!=null && eventData.EventDataDescriptionList!=null)
                    {
                        textHeight += eventData.EventDataDescriptionList.Count * font.Height * 0.8f;
                    }
                }
                else
                    textHeight = font.Height;

                // The free height is split by the factor. For a 720 pixel picture, a 30 pixel
                // block and the bottom factor 0.98: (720 - 30) * 0.98 = 676.2; with the top factor
                // 0.01 it is 6.9.
                float offsetHeight = (currentPicture.Height - textHeight) * _OffsetHeightFactor;

                // Leaves a 1 % margin on each side; the extra font height lets the last line fit
                // inside the rectangle.
                RectangleF rect = new RectangleF(currentPicture.Width * 0.01f, offsetHeight, currentPicture.Width * 0.98f, textHeight + font.Height);

                // First line: date alone, channel alone, or channel and date together. When both
                // flags are set but no channel descriptor is given, this line stays empty.
                if ((insertParam & InsertInfoText.Date) != 0)
                {
                    if ((insertParam & InsertInfoText.MediaChannel) != 0)
                    {
                        if (mediaChannel != null)
                        {
                            // Channel 3 named Gate gives "(3) Gate  " followed by the local time
                            // in the current culture's format.
                            String value = String.Format("({0}) {1}  {2}", mediaChannel.GlobalNumber, mediaChannel.Name, pictureTime.LocalDateTime.ToString());
                            DrawStringIntoPic(g, value, rect, font, format);
                        }
                    }
                    else
                        DrawStringIntoPic(g, pictureTime.LocalDateTime.ToString(), rect, font, format);
                }
                else if ((insertParam & InsertInfoText.MediaChannel) != 0 && mediaChannel != null)
                {
                    String value = String.Format("({0}) {1}", mediaChannel.GlobalNumber, mediaChannel.Name);
                    DrawStringIntoPic(g, value, rect, font, format);
                }
                // The event name goes one line below the first line, and the data list starts two
                // lines further down, leaving a blank line between them.
                if ((insertParam & InsertInfoText.EventName) != 0 && eventData != null)
                {
                    rect.Offset(0, font.Height);
                    DrawStringIntoPic(g, eventData.EventName, rect, font, format);

                    rect.Offset(0, font.Height);
                    rect.Offset(0, font.Height);

                    if (eventData.EventDataDescriptionList != null)
                    {
                        // Copy of the chosen format, so it keeps the tab stops while its alignment
                        // is switched for each column.
                        StringFormat rightAlign = new StringFormat(format);
                        // Data entries use 80 % of the overlay font size, in points.
                        Font normalFont = new Font(font.FontFamily, font.Size * 0.8f, FontStyle.Regular, GraphicsUnit.Point);
                        // Two half-width columns meet at offsetWidthFactor with a 5 pixel gap:
                        // keys are right-aligned in the left column and values left-aligned in the
                        // right one. For a 1280 pixel picture and factor 0.5, the key column ends
                        // at 637.5 and the value column starts at 642.5; with factor 0.3 they meet
                        // around 384.
                        RectangleF leftRect = new RectangleF(currentPicture.Width * (offsetWidthFactor - 0.5f) - 2.5f, rect.Y, currentPicture.Width * 0.5f, currentPicture.Height);
                        RectangleF rightRect = new RectangleF(currentPicture.Width * offsetWidthFactor + 2.5f, rect.Y, currentPicture.Width * 0.5f, currentPicture.Height);

                        foreach (var item in eventData.EventDataDescriptionList)
                        {
                            // A value that contains a tab gets its key prefixed with a tab too, so
                            // both columns shift by the tab stop set in SetTextFormatParameters.
                            bool tabFirst = item.Value.Contains('\t');
                            rightAlign.Alignment = StringAlignment.Far;
                            // Key and value each advance their own rectangle by one data line,
                            // which keeps every pair on the same row.
                            DrawStringIntoPic(g, tabFirst ? "\t" + item.Key : item.Key, leftRect, normalFont, rightAlign);
                            leftRect.Offset(0, normalFont.Height);

                            rightAlign.Alignment = StringAlignment.Near;
                            DrawStringIntoPic(g, item.Value, rightRect, normalFont, rightAlign);
                            rightRect.Offset(0, normalFont.Height);
                        }

                        rightAlign.Dispose();
                        normalFont.Dispose();
                    }

                }
                // Only the font and format made in this call are disposed; the shared ones belong
                // to the instance and are released in Dispose.
                if (font != _Font) font.Dispose();
                if (format != _TextFormat) format.Dispose();
            }
        }


        /// <summary>
        /// Draws the text three times, each copy half a pixel up and left of the one before: black,
        /// dark gray, then the configured color. This gives the text a shadow edge so it stays
        /// readable on light and dark images. RectangleF is a struct, so these offsets do not move
        /// the caller's rectangle.
        /// </summary>
        private void DrawStringIntoPic(Graphics pic, String text, RectangleF rect, Font font, StringFormat format)
        {
            pic.DrawString(text, font, Brushes.Black, rect, format);
            rect.Offset(-0.5f, -0.5f);
            pic.DrawString(text, font, Brushes.DarkGray, rect, format);
            rect.Offset(-0.5f, -0.5f);
            pic.DrawString(text, font, _TextColor, rect, format);
        }


        /// <summary>
        /// Save requested picture locally or to network file storage
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="controlParam"></param>
        /// <param name="bmp"></param>
        /// <param name="item"></param>
        private string SaveFileToLocalOrNetwork(String fileName, PictureExportParameter controlParam, Bitmap bmp, GLib.PictureInfo item)
        {
            // The directory path is joined to the file name by plain string concatenation, so
            // DirectoryPath must already end with a separator, or the two run together.
            // The full path is in the system's form (under Mono a network path \\server\share\... is /server/share/...).
            string path = Path.GetFullPath(controlParam.DirectoryPath + fileName);
            // Missing directories are created together with their parents. If that fails, the
            // failure may produce an event log entry, and null tells the callback that nothing was
            // saved.
            if (!Directory.Exists(Path.GetDirectoryName(path)))
            {
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                }
                catch(Exception ex)
                {
                    WriteLogEntry(path, item);
                    IMEXDebug.WriteLine(String.Format("Can not create the current directory. The export of the current picture (Mediachannel: {0}, PictureTime: {1}) is canceled.\n{2}", item.MediaChannel, item.PictureTime, ex.Message) , ImexDebugLevel.High, ImexDebugCategory.Error);
                    return null;
                }
            }

            try
            {
                // Uses the same lock as the overlay drawing, so this instance writes one picture
                // at a time.
                lock (_CSPictureSave)
                {
                    // Written through a file stream in the asked-for format (a bitmap saved by
                    // name alone keeps its memory format).
                    using (FileStream file = File.Create(path))
                    {
                        // Every type other than BMP is written as JPEG; the callback only gets
                        // here for BMP or JPG.
                        if (controlParam.DestFileType == GLib.ReturnFileType.BMP)
                        {
                            bmp.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                        else
                        {
                            bmp.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                    }

                    // The file's creation time is set to the picture's local time, so files carry
                    // when the picture was taken rather than when it was exported.
                    FileInfo newFile = new FileInfo(path);
                    newFile.CreationTime = item.MediaDesc.SystemTime.LocalDateTime;

                    // The full path is what the callback puts into the export notification.
                    return path;
                }
            }
            catch (Exception ex)
            {
                // Any failure while writing, including setting the creation time, returns null; in
                // the latter case the file is already on disk.
                WriteLogEntry(path, item);
                IMEXDebug.WriteLine(String.Format("Can not save the current picture. The export is canceled. (Mediachannel: {0}, PictureTime: {1})\n{2}", item.MediaChannel, item.PictureTime, ex.Message), ImexDebugLevel.High, ImexDebugCategory.Error);
                return null;
            }
        }


        /// <summary>
        /// Save requested picture to Azure BLOB
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="controlParam"></param>
        /// <param name="bmp"></param>
        /// <param name="item"></param>
        private string SaveFileToAzureBlob(String fileName, PictureExportParameter controlParam, Bitmap bmp, GLib.PictureInfo item)
        {
            // Without storage settings nothing is uploaded and null is returned, so no
            // notification follows.
            if(controlParam.AzureStorage == null)
            {
                return null;
            }

            try
            {
                // Retrieve storage account from connection string.
                var storageAccount = Microsoft.WindowsAzure.Storage.CloudStorageAccount.Parse(controlParam.AzureStorage.ToString());

                // Create the blob client.
                var blobClient = storageAccount.CreateCloudBlobClient();

                // Retrieve reference to a previously created container.
                var container = blobClient.GetContainerReference(controlParam.AzureStorage.Container);

                // Retrieve reference to the blob with the given file name.
                var blockBlob = container.GetBlockBlobReference(fileName);

                // The whole cleaned path from the callback, folders included, is used as the blob
                // name. The picture is encoded into memory in the asked-for format before it is
                // uploaded.
                using (var imageStream = new MemoryStream())
                {
                    if (controlParam.DestFileType == GLib.ReturnFileType.BMP)
                    {
                        bmp.Save(imageStream, System.Drawing.Imaging.ImageFormat.Bmp);
                    }
                    else
                    {
                        bmp.Save(imageStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }

                    // Save leaves the stream at its end; without rewinding, the upload would read
                    // no bytes.
                    imageStream.Position = 0;
                    // Create or overwrite the blob with contents from a local stream. 
                    blockBlob.UploadFromStream(imageStream);
                }
                // Not a file path but a readable description of the target, passed on to the
                // export notification.
                return "MSAzure: Container: " + controlParam.AzureStorage.Container + " Filename: " + fileName;
            }
            catch (Exception ex)
            {
                // Upload failures are logged at medium level and return null; no event log entry
                // is written for this destination.
                IMEXDebug.WriteLine("Error while exporting picture to MS Azure. Message: " + ex.Message, ImexDebugLevel.Medium, ImexDebugCategory.Information);
                return null;
            }
        }

        //Callback funktion for PicturesGet return. This function is called async from the dll
        private void ImageDecompressorCallbackFunc(GLib.GetImagesAsyncCallbackEventArgs args, object param)
        {
            // A call without state or without picture data is dropped without logging.
            if (param == null || args.PicData == null)
            {
                return;
            }

            // The cast throws if the state is of another type.
            PictureExportParameter controlParam = (PictureExportParameter)param;

            // With export off, the pictures are not processed at all; only HandlePictureEvent is
            // raised.
            if (controlParam.ExportPicture)
            {
                if (controlParam.EventData == null)
                {
                    IMEXDebug.WriteLine("EXPORT: PicCount: " + args.PicData.Count.ToString(), ImexDebugLevel.Medium, ImexDebugCategory.Information);
                }
                else
                {
                    IMEXDebug.WriteLine("EXPORT: PicCount: " + args.PicData.Count.ToString() + ", EventID: " + controlParam.EventData.EventID.ToString(), ImexDebugLevel.Medium, ImexDebugCategory.Information);
                }

                //Loop through all pictures
                if (controlParam.DestFileType == GLib.ReturnFileType.BMP || controlParam.DestFileType == GLib.ReturnFileType.JPG)
                {
                    foreach (var item in args.PicData)
                    {
                        // The picture's MediaChannel is matched against the descriptors'
                        // GlobalNumber. Pictures of unknown channels are skipped, and the loop
                        // goes on with the next one.
                        var mc = _ServerConnection.MediaChannels_Find(i => i.GlobalNumber == item.MediaChannel);
                        if (mc == null)
                        {
                            IMEXDebug.WriteLine(String.Format("There is no mediachannel descriptor with the channel id {0} available. Export of this picture stopped.", item.MediaChannel), ImexDebugLevel.High, ImexDebugCategory.Warning);
                            continue;
                        }

                        //Load Bitmap from Image info
                        using (Bitmap currentPicture = item.PictureDataBuffer.AsBitmap())
                        {
                            // InsertEventData is a flag set; None skips the overlay.
                            if (controlParam.InsertEventData != InsertInfoText.None)
                            {
                                // One overlay is drawn at a time (parallel exports share the save's lock).
                                lock (_CSPictureSave)
                                    this.InsertPictureInfo(currentPicture, item.MediaDesc.SystemTime, controlParam.InsertEventData, mc, controlParam.EventData);
                            }
                            //Get path & file info and save pictures
                            string path = controlParam.FileNameTemplate;
                            // The name template is filled in two passes: first the event elements
                            // from EventData, then the picture's own elements from the item.
                            path = DataBaseInterfaceHelper.ReplaceWildcardsInPath(path, ImexEventData.EventElements, controlParam.EventData);
                            path = DataBaseInterfaceHelper.ReplaceWildcardsInPath(path, GLib.PictureInfo.PictureInfoElements, item);

                            //Sanitize folder and file name
                            int index = Math.Max(path.LastIndexOf('\\'), path.LastIndexOf('/')) + 1;

                            // Folder and file parts are cleaned with different rules, with '_' as
                            // the replacement sign, and then joined again. The folder part keeps
                            // its trailing separator, which divides it from the file name when
                            // SaveFileToLocalOrNetwork appends the result to DirectoryPath.
                            var folderName = ImexSetupHelperFunction.RemoveInvalidSigns(path.Substring(0, index), ImexSetupHelperFunction.RemoveModus.FolderName, '_');
                            var fileName = ImexSetupHelperFunction.RemoveInvalidSigns(path.Remove(0, index), ImexSetupHelperFunction.RemoveModus.FileName, '_');

                            path = folderName + fileName;

                            //Save picture
                            String returnpath = null;
                            // Local and network targets share one file system path; returnpath
                            // stays null on any failed save.
                            switch (controlParam.DestinationType)
                            {
                                case ImexService_DestinationSettings.DestinationType.Local:
                                case ImexService_DestinationSettings.DestinationType.Network:
                                    returnpath = SaveFileToLocalOrNetwork(path, controlParam, currentPicture, item);
                                    break;
                                case ImexService_DestinationSettings.DestinationType.MsAzure:
                                    returnpath = SaveFileToAzureBlob(path, controlParam, currentPicture, item);
                                    break;
                                default:
                                    // An unknown destination ends the whole callback, so later
                                    // pictures of the batch are not exported and the thread log
                                    // below is skipped.
                                    WriteLogEntry(path, item);
                                    IMEXDebug.WriteLine(String.Format("Can not save the current picture due to unknown destination type. Please check your settings. The export is canceled. (Mediachannel: {0}, PictureTime: {1})\n", item.MediaChannel, item.PictureTime), ImexDebugLevel.High, ImexDebugCategory.Error);
                                    return;
                            }

                            //Notify export log
                            try
                            {
                                // A notification is sent only when asked for and when the save
                                // returned a target. Errors while sending are logged and do not
                                // stop the batch.
                                if (controlParam.SendExportNotification && returnpath != null)
                                {
                                    // Same "(number) name" form as the overlay's channel line.
                                    var mediaChannelName = String.Format("({0}) {1}", mc.GlobalNumber, mc.Name);
                                    _ServerConnection.SendAction(new ALVEZO.Ellevia.Actions.ViewerNotification.ImageExportNotification(_ServerConnection.ServerConnection.User, returnpath, ALVEZO.Ellevia.PLC.Enums.PlcImageExportType.SingleImage, item.MediaDesc.SystemTime.LocalDateTime, mediaChannelName));
                                }
                            }
                            catch (Exception)
                            {
                                IMEXDebug.WriteLine(String.Format("Unable to send export notification action to server."), ImexDebugLevel.Medium, ImexDebugCategory.Information);
                            }
                        }
                    }
                }

                // Logs the callback thread for debugging, with the event ID when the export
                // belongs to an event; this runs even when no picture matched the file type.
                if (controlParam.EventData == null)
                {
                    IMEXDebug.WriteLine("EXPORT Thread: " + Thread.CurrentThread.ManagedThreadId.ToString(), ImexDebugLevel.Base, ImexDebugCategory.Debugging);
                }
                else
                {
                    IMEXDebug.WriteLine("EXPORT Thread: " + Thread.CurrentThread.ManagedThreadId.ToString() + "; EventID: " + controlParam.EventData.EventID.ToString(), ImexDebugLevel.Base, ImexDebugCategory.Debugging);
                }
            }
            else
            {
                // Raised with empty arguments, so subscribers learn only that a result arrived.
                if (HandlePictureEvent != null)
                    HandlePictureEvent(this, new HandlePictureEventArgs());
            }
        }


        /// <summary>
        /// Write a eventlog entry
        /// </summary>
        /// <param name="path"></param>
        /// <param name="item"></param>
        void WriteLogEntry(String path, GLib.PictureInfo item)
        {
            // The lock and the flag allow at most one entry per timer period: after an entry is
            // written, the flag is cleared and the one-hour timer started, and until it fires any
            // later failures write nothing.
            lock (_CSEventLog)
            {
                // False when event logging was never set up, or while the timer runs after the
                // last entry.
                if (_WriteEventLog)
                {
                    try
                    {
                        //Get free memory
                        RefreshCapacityValues refCapValues = new RefreshCapacityValues(Path.GetPathRoot(path));

                        //Bitmap to jpeg memory
                        using (MemoryStream fiStream = new MemoryStream())
                        {
                            // The picture is encoded to JPEG in memory only to learn its size.
                            item.PictureDataBuffer.AsBitmap().Save(fiStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                            // The free capacity is compared in megabytes against the picture
                            // encoded as JPEG. An entry is only written when the drive really
                            // lacks room for it; other causes of failure write nothing here.
                            if (refCapValues.FreeCapacity < (UInt64)fiStream.Length / ConversionConstants.MBFactor)
                            {
                                // The entry goes to the Application log under the source the
                                // constructor registered.
                                using (System.Diagnostics.EventLog eventLog = new System.Diagnostics.EventLog("Application", ".", "GCoreImex"))
                                {
                                    eventLog.WriteEntry(String.Format("No memory available or no access rights. Can not write the picture to the current output drive: '{0}'.", Path.GetPathRoot(path)), System.Diagnostics.EventLogEntryType.Error);
                                }

                                // The flag is cleared before the timer starts; the timer's handler
                                // sets it again once the interval ends.
                                _WriteEventLog = false;
                                _EventLogTimer.Start();
                            }
                        }

                    }
                    catch (Exception)
                    {
                        // Any failure while measuring, encoding or writing the entry goes only to
                        // the debug output and leaves the flag set, so the next failed save tries
                        // again.
                        IMEXDebug.WriteLine(String.Format("No memory available or no access rights. Can not write the picture to the current output drive: '{0}'.", Path.GetPathRoot(path)), ImexDebugLevel.High, ImexDebugCategory.Error);
                    }
                }
            }
        }


        /// <summary>
        /// Calculate the width of the tabstop depending on the string length and the given stringfont
        /// </summary>
        /// <param name="StringLength"></param>
        /// <param name="StringFont"></param>
        /// <returns></returns>
        float CalculateStringWidth(int StringLength, Font StringFont)
        {
            // Measures one space in the instance font _Font on a throwaway 1x1 bitmap, because
            // Graphics needs a surface, then multiplies by the count. A 4 unit space and a count
            // of 15 give 60.
            float stringWidth = 0.0f;

            using (Bitmap bmp = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    stringWidth = g.MeasureString(" ", _Font).Width;
                }
            }

            return stringWidth * StringLength;
        }


        /// <summary>
        /// Set the Textformat for the resulting pictures from configuration data
        /// </summary>
        /// <param name="settings"></param>
        public void SetTextFormatParameters(ImexService_GeneralSettings settings)
        {
            // Replaces font and color. The font size, in points, becomes the minimum size
            // InsertPictureInfo uses.
            _Font = new Font(settings.FontFamily, settings.FontSize);
            // The color is taken as a 32-bit ARGB value, so its top byte is the alpha.
            _TextColor = new SolidBrush(Color.FromArgb(settings.FontColorRGB32));

            // Tab stops are 15 spaces wide: the first at that width and each following one the
            // same distance further. Event data keys and values that contain or start with a tab
            // line up on them.
            float stringWidth = CalculateStringWidth(15, _Font);
            _TextFormat.SetTabStops(stringWidth, new float[] { stringWidth });

            // The horizontal position sets the text alignment and where the key and value columns
            // meet: at 30 %, 50 % or 70 % of the width. Unknown values fall back to centered.
            switch (settings.TextPosition.Horizontal)
            {
                case TextAlignmentHorizontal.CENTER:
                    _TextFormat.Alignment = StringAlignment.Center;
                    _OffsetWidthFactor = 0.5f;
                    break;
                case TextAlignmentHorizontal.LEFT:
                    _TextFormat.Alignment = StringAlignment.Near;
                    _OffsetWidthFactor = 0.3f;
                    break;
                case TextAlignmentHorizontal.RIGHT:
                    _TextFormat.Alignment = StringAlignment.Far;
                    _OffsetWidthFactor = 0.7f;
                    break;
                default:
                    _TextFormat.Alignment = StringAlignment.Center;
                    _OffsetWidthFactor = 0.5f;
                    break;
            }

            // The vertical position becomes the share of free height above the text block: 0.01
            // near the top, 0.5 in the middle and 0.98 near the bottom. BELOW uses the top factor
            // and sets DrawTextBelow. Any other value keeps the previous factor and centers the
            // lines inside their rectangle instead.
            switch (settings.TextPosition.Vertical)
            {
                case TextAlignmentVertical.TOP:
                    _OffsetHeightFactor = 0.01f;
                    break;
                case TextAlignmentVertical.MIDDLE:
                    _OffsetHeightFactor = 0.5f;
                    break;
                case TextAlignmentVertical.BOTTOM:
                    _OffsetHeightFactor = 0.98f;
                    break;
                case TextAlignmentVertical.BELOW:
                    _OffsetHeightFactor = 0.01f;
                    DrawTextBelow = true;
                    break;
                default:
                    _TextFormat.LineAlignment = StringAlignment.Center;
                    break;
            }
        }

        /// <summary>
        /// Snap all pictures from the given cameras and export them in the right format to the specified directory
        /// </summary>
        /// <param name="mediaChannels"></param>
        /// <param name="exportParam"></param>
        public void GetPictures(List<Common.MediaChannelDescriptor> mediaChannels, PictureExportParameter exportParam)
        {
            // MinValue means no time was given, so the current time is used, and the request below
            // then takes the first branch.
            if (exportParam.PicTime == DateTimeOffset.MinValue)
            {
                exportParam.PicTime = DateTimeOffset.Now;
            }

            // The request covers all given channels and returns pictures in the asked-for file
            // type.
            GLib.ImageDecompressParameter param = new GLib.ImageDecompressParameter(mediaChannels);
            param.FileType = exportParam.DestFileType;

            //If we use periodic export or activate the picture via plc, we need a picture time because there is no event id
            if (exportParam.PicTime != DateTimeOffset.MaxValue)
            {
                param.PicTime = exportParam.PicTime;
            }
            else//If we use an event export , begin with current date and time and search for the nearest picture to this time. Search in the past until the current picture is found.
            {
                var dateTimeInfo = _ServerConnection.ServerConnection.GetDateTimeInfo();
                // A missing answer or a MinValue time from the server falls back to the local
                // clock.
                if (dateTimeInfo != null && dateTimeInfo.CurrentTime != DateTimeOffset.MinValue)
                {
                    param.PicTime = (DateTimeOffset)dateTimeInfo.CurrentTime;
                }
                else
                {
                    param.PicTime = DateTimeOffset.Now;
                }

                param.SearchOperator = "<";
            }

            // With the flag set and event data present, the picture is looked up by event ID as
            // well as by time. Without event data the flag has no effect.
            if (exportParam.UseEventIDForSql)//Event export mode is enabled, use the event id to lookup the correct picture
            {
                if (exportParam.EventData != null)
                {
                    param.EventID = exportParam.EventData.EventID;
                }
            }

            // Only starts the request; the results come back in ImageDecompressorCallbackFunc with
            // exportParam as state. The periodic export starts after this first request.
            _Decompressor.GetImagesAsync(param, exportParam);

            if (exportParam.DoPeriodicExport)
            {
                StartPeriodicExport(mediaChannels, exportParam);
            }
        }


        /// <summary>
        /// Start a periodic export
        /// </summary>
        /// <param name="mediaChannels"></param>
        /// <param name="exportParam"></param>
        public void StartPeriodicExport(List<Common.MediaChannelDescriptor> mediaChannels, PictureExportParameter exportParam)
        {
            // Same MinValue default as GetPictures, so a direct call also starts from now.
            if (exportParam.PicTime == DateTimeOffset.MinValue)
            {
                exportParam.PicTime = DateTimeOffset.Now;
            }

            // The whole add-and-sweep runs under the list lock, so Dispose cannot run in between.
            lock (_ImageDecomListCS)
            {
                if (_ImageDecomList == null)
                {
                    _ImageDecomList = new List<ImageDecompressorHandle>();
                }
#pragma warning disable CS0612 // Typ oder Element ist veraltet
                // The handle gets the shared decompressor, whose callback is the export callback,
                // so its pictures are saved the same way as single requests.
                _ImageDecomList.Add(new ImageDecompressorHandle(exportParam, _Decompressor, mediaChannels));
#pragma warning restore CS0612 // Typ oder Element ist veraltet

                //Remove export finished threads
                foreach (ImageDecompressorHandle item in _ImageDecomList.Where(item => item.ExportFinished))
                {
                    item.Dispose();
                }
                _ImageDecomList.RemoveAll(item => item.ExportFinished);
            }
        }

        /// <summary>
        /// Export additional pictures for the given event
        /// </summary>
        /// <param name="mediaChannels"></param>
        /// <param name="exportParam"></param>
        public void GetEventPictures(List<Common.MediaChannelDescriptor> mediaChannels, PictureExportParameter exportParam)
        {
            // Needs exportParam.EventData, which is read without a null check. Up to three kinds
            // of request are made for the event: its start, each retrigger time and its stop.
            GLib.ImageDecompressParameter param = new GLib.ImageDecompressParameter(mediaChannels);
            param.FileType = exportParam.DestFileType;
            param.EventID = exportParam.EventData.EventID;

            // A MinValue start time means none is stored, and no start request is made.
            if (exportParam.EventData.StartTime != DateTimeOffset.MinValue)
            {
                param.PicTime = exportParam.EventData.StartTime;
                _Decompressor.GetImagesAsync(param, exportParam);
            }

            if (exportParam.EventData.RetriggerTime.Count != 0)
            {
                // Each retrigger request gets a new export parameter built from the previous one,
                // with the notification type set to retriggered, so the callback and the
                // notification can tell these pictures apart.
                foreach (var retrigTime in exportParam.EventData.RetriggerTime)
                {
                    param.PicTime = retrigTime;
                    exportParam = new PictureExportParameter(exportParam);
                    exportParam.EventData.EventNotification = ImexPlcEventNotificationType.plcenEventRetriggered;
                    _Decompressor.GetImagesAsync(param, exportParam);
                }
            }
            // The stop picture is searched with "<", the nearest picture before the stop time. Its
            // parameter is built from the last one used and marked as stopped.
            if (exportParam.EventData.StopTime != DateTimeOffset.MinValue)
            {
                param.SearchOperator = "<";
                param.PicTime = exportParam.EventData.StopTime;
                exportParam = new PictureExportParameter(exportParam);
                exportParam.EventData.EventNotification = ImexPlcEventNotificationType.plcenEventStopped;
                _Decompressor.GetImagesAsync(param, exportParam);
            }
        }


        /// <summary>
        /// Function to read the ID of the mediachannels beloging to the given event id
        /// </summary>
        /// <param name="eventID"></param>
        /// <returns></returns>
        public ArrayList GetMediaChannelsForEventID(long eventID)
        {
            // Dispatches on the connection type to the matching database wrapper; any other type
            // throws ConnectionTypeNotSupportedException.
            switch(_ServerConnection.ConnectionType)
            {
                case TConnectionType.GCore:
                    return ElleviaGetMediaChannelsForEventID(eventID);
                case TConnectionType.GeViScope:
                    return GscGetMediaChannelsForEventID(eventID);
                default:
                    throw new ConnectionTypeNotSupportedException("Invalid connection type. Only GCore or GeViScope is allowed.");
            }
        }


        /// <summary>
        /// Return a list of all media channel id's of the given event (GCore)
        /// </summary>
        /// <param name="eventID"></param>
        /// <returns></returns>
        ArrayList ElleviaGetMediaChannelsForEventID(long eventID)
        {
            // Reads the Mediachannels field of the event's row; the event ID is put into the query
            // as its decimal text.
            ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer mServerHandle = _ServerConnection.ElleviaServerHandle;
            using (var _Db = mServerHandle.CreateDataSet())
            {
                _Db.SetSQLStatement("select * from Events where Events.Eventid = " + Convert.ToString(eventID));
                _Db.Open();

                ALVEZO.Ellevia.Wrapper.DBI.ElleviaSQLFieldDef mediaChannelsDef = _Db.FieldByName("Events.Mediachannels");

                ALVEZO.Ellevia.Wrapper.DBI.ElleviaFetchExtension fetchEx = new ALVEZO.Ellevia.Wrapper.DBI.ElleviaFetchExtension();
                // At most one record is fetched, since the event ID selects a single row.
                fetchEx.MaxRecordCount = 1;

#pragma warning disable CS0618 // Typ oder Element ist veraltet
                using (var _DataPacket = mServerHandle.CreateDataPacket())
#pragma warning restore CS0618 // Typ oder Element ist veraltet
                {
                    _DataPacket.Fetch(_Db, ALVEZO.Ellevia.Wrapper.DBI.ElleviaSQLFetchMode.sfmFetchFirst, ref fetchEx);

                    ALVEZO.Ellevia.Wrapper.DBI.ElleviaDataPacketState dpState = new ALVEZO.Ellevia.Wrapper.DBI.ElleviaDataPacketState();

                    // Waits for the fetched packet with a timeout of 500, then once more with
                    // 1500. If both fail, null is returned and callers must handle it; a packet
                    // that arrives holding no record throws InvalidValueException instead.
                    if (_DataPacket.Accept(out dpState, 500) == false)
                    {
                        IMEXDebug.WriteLine(String.Format("No media channel(s) found. EventID: {0}; After 1 sec it will be tried again once more.", eventID), ImexDebugLevel.High, ImexDebugCategory.Error);
                        if(_DataPacket.Accept(out dpState, 1500) == false)
                        {
                            return null;
                        }
                    }

                    if (dpState.RecordCount < 1)
                    {
                        IMEXDebug.WriteLine(String.Format("No media channel(s) found. EventID: {0}; Stop searching.", eventID), ImexDebugLevel.High, ImexDebugCategory.Error);
                        throw new InvalidValueException("Can't find event data for EventID: " + eventID.ToString());
                    }

                    ArrayList mediaChannelIds = new ArrayList();
                    // The field holds a vector of 64-bit channel IDs, read from the first record
                    // into the ArrayList that is returned.
                    _DataPacket.AsInt64Vector(out mediaChannelIds, 0, mediaChannelsDef.FieldIndex);

                    return mediaChannelIds;
                }
            }
        }


        /// <summary>
        /// Return a list of all media channel id's of the given event (GSC)
        /// </summary>
        /// <param name="eventID"></param>
        /// <returns></returns>
        public ArrayList GscGetMediaChannelsForEventID(long eventID)
        {
            // Same steps as the lookup above, through the second wrapper with its reload fetch
            // mode; the results on timeout and on an empty packet are the same.
            ALVEZO.GeViScope.Wrapper.DBI.GscServer mServerHandle = _ServerConnection.GscServerHandle;
            using (ALVEZO.GeViScope.Wrapper.DBI.GscDataSet _Db = mServerHandle.CreateDataSet())
            {
                _Db.SetSQLStatement("select * from Events where Events.Eventid = " + Convert.ToString(eventID));
                _Db.Open();

                ALVEZO.GeViScope.Wrapper.DBI.GscSQLFieldDef mediaChannelsDef = _Db.FieldByName("Events.Mediachannels");

                ALVEZO.GeViScope.Wrapper.DBI.GscFetchExtension fetchEx = new ALVEZO.GeViScope.Wrapper.DBI.GscFetchExtension();
                fetchEx.MaxRecordCount = 1;

#pragma warning disable CS0618 // Typ oder Element ist veraltet
                using (ALVEZO.GeViScope.Wrapper.DBI.GscDataPacket _DataPacket = mServerHandle.CreateDataPacket())
#pragma warning restore CS0618 // Typ oder Element ist veraltet
                {
                    _DataPacket.Fetch(_Db, ALVEZO.GeViScope.Wrapper.DBI.GscSQLFetchMode.fetchReload, ref fetchEx);

                    ALVEZO.GeViScope.Wrapper.DBI.GscDataPacketState dpState = new ALVEZO.GeViScope.Wrapper.DBI.GscDataPacketState();

                    if (_DataPacket.Accept(out dpState, 500) == false)
                    {
                        IMEXDebug.WriteLine(String.Format("No media channel(s) found. EventID: {0}; After 1 sec it will be tried again once more.", eventID), ImexDebugLevel.High, ImexDebugCategory.Error);
                        if (_DataPacket.Accept(out dpState, 1500) == false)
                        {
                            return null;
                        }
                    }

                    if (dpState.RecordCount < 1)
                    {
                        IMEXDebug.WriteLine(String.Format("No media channel(s) found. EventID: {0}; Stop searching.", eventID), ImexDebugLevel.High, ImexDebugCategory.Error);
                        throw new InvalidValueException("Can't find event data for EventID: " + eventID.ToString());
                    }

                    ArrayList mediaChannelIds = new ArrayList();
                    _DataPacket.AsInt64Vector(out mediaChannelIds, 0, mediaChannelsDef.FieldIndex);

                    return mediaChannelIds;
                }
            }
        }


        /// <summary>
        /// Return the eventtypid for the given eventid. Throws and ConnectionTypeNotSupportedException if the communication failed or no valid event id was found.
        /// </summary>
        /// <param name="eventID"></param>
        /// <returns></returns>
        public long GetEventTypeIDForEventID(long eventID)
        {
            // Dispatches like GetMediaChannelsForEventID; a missing event surfaces as
            // InvalidValueException from the variant methods.
            switch (_ServerConnection.ConnectionType)
            {
                case TConnectionType.GCore:
                    return ElleviaGetEventTypeIDForEventID(eventID);
                case TConnectionType.GeViScope:
                    return GscGetEventTypeIDForEventID(eventID);
                default:
                    throw new ConnectionTypeNotSupportedException("Invalid connection type. Only GCore or GeViScope is allowed.");
            }
        }


        /// <summary>
        /// Get the eventtype id for the requested event (GCore)
        /// </summary>
        /// <param name="eventID"></param>
        /// <returns></returns>
        public long ElleviaGetEventTypeIDForEventID(long eventID)
        {
            // Unlike the media channel lookup, Accept is called without a timeout argument, and
            // anything other than exactly one record throws InvalidValueException.
            ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer mServerHandle = _ServerConnection.ElleviaServerHandle;
            using (var _Db = mServerHandle.CreateDataSet())
            {
                _Db.SetSQLStatement("select * from Events where Events.Eventid = " + Convert.ToString(eventID));
                _Db.Open();

                ALVEZO.Ellevia.Wrapper.DBI.ElleviaFetchExtension fetchEx = new ALVEZO.Ellevia.Wrapper.DBI.ElleviaFetchExtension();
                fetchEx.MaxRecordCount = 1;

#pragma warning disable CS0618 // Typ oder Element ist veraltet
                using (var _DataPacket = mServerHandle.CreateDataPacket())
#pragma warning restore CS0618 // Typ oder Element ist veraltet
                {
                    _DataPacket.Fetch(_Db, ALVEZO.Ellevia.Wrapper.DBI.ElleviaSQLFetchMode.sfmFetchFirst, ref fetchEx);

                    ALVEZO.Ellevia.Wrapper.DBI.ElleviaDataPacketState dpState = new ALVEZO.Ellevia.Wrapper.DBI.ElleviaDataPacketState();
                    _DataPacket.Accept(out dpState);

                    if (dpState.RecordCount != 1)
                    {
                        IMEXDebug.WriteLine(String.Format("No event data found. EventID: {0}", eventID), ImexDebugLevel.High, ImexDebugCategory.Error);
                        throw new InvalidValueException("Can't find event data for EventID: " + eventID.ToString());
                    }

                    long eventtypeID;
                    ALVEZO.Ellevia.Wrapper.DBI.ElleviaSQLFieldDef fieldDef = _Db.FieldByName("Events.Eventtypeid");
                    // Eventtypeid is read from the first record of the packet.
                    _DataPacket.AsInt64(out eventtypeID, 0, fieldDef.FieldIndex);

                    return eventtypeID;
                }
            }
        }


        /// <summary>
        /// Get the eventtype id for the requested event (GSC)
        /// </summary>
        /// <param name="eventID"></param>
        /// <returns></returns>
        public long GscGetEventTypeIDForEventID(long eventID)
        {
            // Same steps as the variant above, through the second wrapper with its reload fetch
            // mode.
            ALVEZO.GeViScope.Wrapper.DBI.GscServer mServerHandle = _ServerConnection.GscServerHandle;
            using (ALVEZO.GeViScope.Wrapper.DBI.GscDataSet _Db = mServerHandle.CreateDataSet())
            {
                _Db.SetSQLStatement("select * from Events where Events.Eventid = " + Convert.ToString(eventID));
                _Db.Open();

                ALVEZO.GeViScope.Wrapper.DBI.GscFetchExtension fetchEx = new ALVEZO.GeViScope.Wrapper.DBI.GscFetchExtension();
                fetchEx.MaxRecordCount = 1;

#pragma warning disable CS0618 // Typ oder Element ist veraltet
                using (ALVEZO.GeViScope.Wrapper.DBI.GscDataPacket _DataPacket = mServerHandle.CreateDataPacket())
#pragma warning restore CS0618 // Typ oder Element ist veraltet
                {
                    _DataPacket.Fetch(_Db, ALVEZO.GeViScope.Wrapper.DBI.GscSQLFetchMode.fetchReload, ref fetchEx);

                    ALVEZO.GeViScope.Wrapper.DBI.GscDataPacketState dpState = new ALVEZO.GeViScope.Wrapper.DBI.GscDataPacketState();
                    _DataPacket.Accept(out dpState);

                    if (dpState.RecordCount != 1)
                    {
                        IMEXDebug.WriteLine("No event data found. EventID: " + eventID.ToString(), ImexDebugLevel.High, ImexDebugCategory.Error);
                        throw new InvalidValueException("Can't find event data for EventID: " + eventID.ToString());
                    }

                    long eventtypeID;
                    ALVEZO.GeViScope.Wrapper.DBI.GscSQLFieldDef fieldDef = _Db.FieldByName("Events.Eventtypeid");
                    _DataPacket.AsInt64(out eventtypeID, 0, fieldDef.FieldIndex);

                    return eventtypeID;
                }
            }
        }


        /// <summary>
        /// Return additional event data for the given event id (starttime, endtime, media channels, event Data etc.)
        /// </summary>
        /// <param name="eventID"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public ImexEventData GetAdditionalEventDataForEventID(long eventID, String name)
        {
            // Dispatches on the connection type like the other event ID lookups.
            switch (_ServerConnection.ConnectionType)
            {
                case TConnectionType.GCore:
                    return ElleviaGetAdditionalEventDataForEventID(eventID, name);
                case TConnectionType.GeViScope:
                    return GscGetAdditionalEventDataForEventID(eventID, name);
                default:
                    throw new ConnectionTypeNotSupportedException("Invalid connection type. Only GCore or GeViScope is allowed.");
            }
        }

        /// <summary>
        /// Return additional event data for the given event id (starttime, endtime, media channels, event Data etc.) (GCore)
        /// </summary>
        /// <param name="eventID"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public ImexEventData ElleviaGetAdditionalEventDataForEventID(long eventID, String name)
        {
            // Both stay null unless the EventData record and its blob are found. eventDataSet is
            // never filled in this variant, so its result always carries null there.
            List<KeyValuePair<string, string>> eventDataDescriptionList = null;
            ALVEZO.Ellevia.Wrapper.DBI.ElleviaPlcEventDataSet eventDataSet = null;

            ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer mServerHandle = _ServerConnection.ElleviaServerHandle;
            using (var _Db = mServerHandle.CreateDataSet())
            {
                // The first query reads the event row for type ID, start, stop and media channels;
                // exactly one record is required, or InvalidValueException is thrown.
                _Db.SetSQLStatement("select * from Events where Events.Eventid = " + Convert.ToString(eventID));
                _Db.Open();

                ALVEZO.Ellevia.Wrapper.DBI.ElleviaFetchExtension fetchEx = new ALVEZO.Ellevia.Wrapper.DBI.ElleviaFetchExtension();
                fetchEx.MaxRecordCount = 1;

#pragma warning disable CS0618 // Typ oder Element ist veraltet
                using (var _DataPacket = mServerHandle.CreateDataPacket())
#pragma warning restore CS0618 // Typ oder Element ist veraltet
                {
                    _DataPacket.Fetch(_Db, ALVEZO.Ellevia.Wrapper.DBI.ElleviaSQLFetchMode.sfmFetchFirst, ref fetchEx);

                    ALVEZO.Ellevia.Wrapper.DBI.ElleviaDataPacketState dpState = new ALVEZO.Ellevia.Wrapper.DBI.ElleviaDataPacketState();
                    _DataPacket.Accept(out dpState);

                    if (dpState.RecordCount != 1)
                    {
                        IMEXDebug.WriteLine("No event data found. EventID: " + eventID.ToString(), ImexDebugLevel.High, ImexDebugCategory.Error);
                        throw new InvalidValueException("Can't find event data for EventID: " + eventID.ToString());
                    }

                    long eventtypeID;
                    ALVEZO.Ellevia.Wrapper.DBI.ElleviaSQLFieldDef fieldDef = _Db.FieldByName("Events.Eventtypeid");
                    _DataPacket.AsInt64(out eventtypeID, 0, fieldDef.FieldIndex);

                    //New
                    DateTimeOffset starttime;
                    fieldDef = _Db.FieldByName("Events.Starttime");
                    _DataPacket.AsDateTime(out starttime, 0, fieldDef.FieldIndex);

                    DateTimeOffset stoptime;
                    fieldDef = _Db.FieldByName("Events.Stoptime");
                    _DataPacket.AsDateTime(out stoptime, 0, fieldDef.FieldIndex);

                    ArrayList mediaChannels;
                    fieldDef = _Db.FieldByName("Events.Mediachannels");
                    _DataPacket.AsInt64Vector(out mediaChannels, 0, fieldDef.FieldIndex);

                    // The data set is closed and reused for the second query on the event's
                    // EventData record. The packet is reused too, so every field of the event row
                    // must be read before this point.
                    _Db.Close();
                    _Db.SetSQLStatement("select EventData from EventData with Eventdata.Eventdataid > " + Convert.ToString(eventID) + " and EventData.Eventid = " + Convert.ToString(eventID));
                    _Db.Open();

                    // The second query is fetched into the same packet, from its first record like the first.
                    _DataPacket.Fetch(_Db, ALVEZO.Ellevia.Wrapper.DBI.ElleviaSQLFetchMode.sfmFetchFirst, ref fetchEx);

                    _DataPacket.Accept(out dpState);
                    // Anything other than exactly one data record only logs a warning, and the
                    // event data is returned without descriptions.
                    if (dpState.RecordCount != 1)
                    {
                        IMEXDebug.WriteLine(String.Format("No event dataset for EventID {0} found in EventData. Picture is exported without this data.", eventID), ImexDebugLevel.Base, ImexDebugCategory.Warning);
                    }
                    else
                    {
                        fieldDef = _Db.FieldByName("Eventdata.Eventdata");
                        ALVEZO.Ellevia.Wrapper.DBI.ElleviaDBIBlobFieldPtr bparam;
                        // The blob is parsed into key and value pairs by the action helper, which
                        // fills eventDataDescriptionList. If the blob cannot be read, the list
                        // stays null.
                        if (_DataPacket.AsBlob(out bparam, 0, fieldDef.FieldIndex))
                        {
                            ActionsHelper.Functions.GetEventDescriptionList(new ALVEZO.Ellevia.Wrapper.DBI.ElleviaPlcEventDataSet() { EventData = bparam.Data, EventDataSize = bparam.Size }, out eventDataDescriptionList);
                        }
                        else
                        {
                            IMEXDebug.WriteLine(String.Format("No event data blob for EventID {0} found in EventData. Picture is exported without this data.", eventID), ImexDebugLevel.Base, ImexDebugCategory.Warning);
                        }
                    }

                    //New
                    return new ImexEventData(name, eventID, 0, starttime, eventDataDescriptionList, eventDataSet, eventtypeID, mediaChannels);
                }
            }
        }

        /// <summary>
        /// Return additional event data for the given event id (starttime, endtime, media channels, event Data etc.) (GSC)
        /// </summary>
        /// <param name="eventID"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public ImexEventData GscGetAdditionalEventDataForEventID(long eventID, String name)
        {
            // The first query and its checks match the variant above; the difference lies in how
            // the EventData record is read into fields.
            List<KeyValuePair<string, string>> eventDataDescriptionList = null;
            ALVEZO.GeViScope.Wrapper.DBI.GscPlcEventDataSet eventDataSet = null;

            ALVEZO.GeViScope.Wrapper.DBI.GscServer mServerHandle = _ServerConnection.GscServerHandle;
            using (ALVEZO.GeViScope.Wrapper.DBI.GscDataSet _Db = mServerHandle.CreateDataSet())
            {
                _Db.SetSQLStatement("select * from Events where Events.Eventid = " + Convert.ToString(eventID));
                _Db.Open();

                ALVEZO.GeViScope.Wrapper.DBI.GscFetchExtension fetchEx = new ALVEZO.GeViScope.Wrapper.DBI.GscFetchExtension();
                fetchEx.MaxRecordCount = 1;

#pragma warning disable CS0618 // Typ oder Element ist veraltet
                using (ALVEZO.GeViScope.Wrapper.DBI.GscDataPacket _DataPacket = mServerHandle.CreateDataPacket())
#pragma warning restore CS0618 // Typ oder Element ist veraltet
                {
                    _DataPacket.Fetch(_Db, ALVEZO.GeViScope.Wrapper.DBI.GscSQLFetchMode.fetchReload, ref fetchEx);

                    ALVEZO.GeViScope.Wrapper.DBI.GscDataPacketState dpState = new ALVEZO.GeViScope.Wrapper.DBI.GscDataPacketState();
                    _DataPacket.Accept(out dpState);

                    if (dpState.RecordCount != 1)
                    {
                        IMEXDebug.WriteLine("No event data found. EventID: " + eventID.ToString(), ImexDebugLevel.High, ImexDebugCategory.Error);
                        throw new InvalidValueException("Can't find event data for EventID: " + eventID.ToString());
                    }

                    long eventtypeID;
                    ALVEZO.GeViScope.Wrapper.DBI.GscSQLFieldDef fieldDef = _Db.FieldByName("Events.Eventtypeid");
                    _DataPacket.AsInt64(out eventtypeID, 0, fieldDef.FieldIndex);

                    //New
                    DateTimeOffset starttime;
                    fieldDef = _Db.FieldByName("Events.Starttime");
                    _DataPacket.AsDateTime(out starttime, 0, fieldDef.FieldIndex);

                    DateTimeOffset stoptime;
                    fieldDef = _Db.FieldByName("Events.Stoptime");
                    _DataPacket.AsDateTime(out stoptime, 0, fieldDef.FieldIndex);

                    ArrayList mediaChannels;
                    fieldDef = _Db.FieldByName("Events.Mediachannels");
                    _DataPacket.AsInt64Vector(out mediaChannels, 0, fieldDef.FieldIndex);

                    _Db.Close();
                    _Db.SetSQLStatement("select EventData from EventData with Eventdata.Eventdataid > " + Convert.ToString(eventID) + " and EventData.Eventid = " + Convert.ToString(eventID));
                    _Db.Open();

                    // The second fetch uses this wrapper's remove mode, unlike the reload mode of
                    // the first.
                    _DataPacket.Fetch(_Db, ALVEZO.GeViScope.Wrapper.DBI.GscSQLFetchMode.fetchRemove, ref fetchEx);

                    _DataPacket.Accept(out dpState);
                    if (dpState.RecordCount != 1)
                    {
                        IMEXDebug.WriteLine(String.Format("No event dataset for EventID {0} found in EventData. Picture is exported without this data.", eventID), ImexDebugLevel.Base, ImexDebugCategory.Warning);
                    }
                    else//Sort the content of EventData into the known plicactiondataset
                    {
                        // Each EventData field is copied into two objects: a data set returned to
                        // the caller, and an action record used only to build the description
                        // list.
                        eventDataSet = new ALVEZO.GeViScope.Wrapper.DBI.GscPlcEventDataSet();
                        eventDataDescriptionList = new List<KeyValuePair<string, string>>();

                        long longValue;
                        int intValue;
                        double doubleValue;
                        DateTimeOffset dateTimeValue;
                        String wideStringValue;
                        ALVEZO.GeViScope.Wrapper.DBI.GscDBIBlobFieldPtr blobPointer;

                        //Get the different fields but only if the field exists and the content is not null
                        ALVEZO.GeViScope.Wrapper.Actions.GscPlcActionEventDataRecord currentEventDataRecord = new ALVEZO.GeViScope.Wrapper.Actions.GscPlcActionEventDataRecord();
                        // The four key fields are read without checking the result of the read.
                        fieldDef = _Db.FieldByName("Eventdata.Eventdataid");
                        _DataPacket.AsInt64(out longValue, 0, fieldDef.FieldIndex);
                        currentEventDataRecord.EventDataID = longValue;
                        eventDataSet.EventDataID = longValue;

                        fieldDef = _Db.FieldByName("Eventdata.Eventid");
                        _DataPacket.AsInt64(out longValue, 0, fieldDef.FieldIndex);
                        currentEventDataRecord.EventID = longValue;
                        eventDataSet.EventID = longValue;

                        fieldDef = _Db.FieldByName("Eventdata.Eventdatatime");
                        _DataPacket.AsDateTime(out dateTimeValue, 0, fieldDef.FieldIndex);
                        currentEventDataRecord.EventDataTime = dateTimeValue;
                        eventDataSet.EventDataTime = dateTimeValue;

                        fieldDef = _Db.FieldByName("Eventdata.Eventdatakind");
                        _DataPacket.AsInt64(out longValue, 0, fieldDef.FieldIndex);
                        currentEventDataRecord.EventDataKind = longValue;
                        eventDataSet.EventDataKind = longValue;

                        // The optional fields are assigned only when the packet returns true for
                        // them, so missing or empty fields keep the defaults of both objects.
                        fieldDef = _Db.FieldByName("Eventdata.Eventint32_a");
                        if (_DataPacket.AsInt(out intValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventInt32_A = intValue;
                            eventDataSet.EventInt32_A = intValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventint32_b");
                        if (_DataPacket.AsInt(out intValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventInt32_B = intValue;
                            eventDataSet.EventInt32_B = intValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventint32_c");
                        if (_DataPacket.AsInt(out intValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventInt32_C = intValue;
                            eventDataSet.EventInt32_C = intValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventint32_d");
                        if (_DataPacket.AsInt(out intValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventInt32_D = intValue;
                            eventDataSet.EventInt32_D = intValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventint64_a");
                        if (_DataPacket.AsInt64(out longValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventInt64_A = longValue;
                            eventDataSet.EventInt64_A = longValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventint64_b");
                        if (_DataPacket.AsInt64(out longValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventInt64_B = longValue;
                            eventDataSet.EventInt64_B = longValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventint64_c");
                        if (_DataPacket.AsInt64(out longValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventInt64_C = longValue;
                            eventDataSet.EventInt64_C = longValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventint64_d");
                        if (_DataPacket.AsInt64(out longValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventInt64_D = longValue;
                            eventDataSet.EventInt64_D = longValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventdouble_a");
                        if (_DataPacket.AsFloat(out doubleValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventDouble_A = doubleValue;
                            eventDataSet.EventDouble_A = doubleValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventdouble_b");
                        if (_DataPacket.AsFloat(out doubleValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventDouble_B = doubleValue;
                            eventDataSet.EventDouble_B = doubleValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventstring_a");
                        if (_DataPacket.AsWideString(out wideStringValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventString_A = wideStringValue;
                            eventDataSet.EventString_A = wideStringValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventstring_b");
                        if (_DataPacket.AsWideString(out wideStringValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventString_B = wideStringValue;
                            eventDataSet.EventString_B = wideStringValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventtime_a");
                        if (_DataPacket.AsDateTime(out dateTimeValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventTime_A = dateTimeValue;
                            eventDataSet.EventTime_A = dateTimeValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventtime_b");
                        if (_DataPacket.AsDateTime(out dateTimeValue, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventTime_B = dateTimeValue;
                            eventDataSet.EventTime_B = dateTimeValue;
                        }

                        fieldDef = _Db.FieldByName("Eventdata.Eventdata");
                        // Data and size of the blob are set together, and only when the blob could
                        // be read.
                        if (_DataPacket.AsBlob(out blobPointer, 0, fieldDef.FieldIndex))
                        {
                            currentEventDataRecord.EventData = blobPointer.Data;
                            eventDataSet.EventData = blobPointer.Data;
                            currentEventDataRecord.EventDataSize = blobPointer.Size;
                            eventDataSet.EventDataSize = blobPointer.Size;
                        }

                        // Builds the key and value list that InsertPictureInfo draws as the event
                        // data columns.
                        ALVEZO.GeViScope.Wrapper.Actions.GscAction.GetActionEventDescriptionList(currentEventDataRecord, out eventDataDescriptionList);
                    }

                    //New
                    return new ImexEventData(name, eventID, 0, starttime, eventDataDescriptionList, eventDataSet, eventtypeID, mediaChannels);
                }
            }
        }

        #region IDisposable Support
        /// <summary>
        /// Only the disposing path does any work; with false nothing is released.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each list is emptied under its own lock, so a concurrent StartPeriodicExport or
                // PeekLivePicture sees either the full list or the empty one.
                lock (_ImageDecomListCS)
                {
                    if (_ImageDecomList != null)
                    {
                        foreach(var item in _ImageDecomList)
                        {
                            item.Dispose();
                        }
                        _ImageDecomList.Clear();
                    }
                }
                lock(_LiveStreamHandleListCS)
                {
                    if(_LiveStreamHandleList != null)
                    {
                        foreach(var item in _LiveStreamHandleList)
                        {
                            item.Dispose();
                        }
                        _LiveStreamHandleList.Clear();
                    }
                }
                if (_Font != null)
                {
                    _Font.Dispose();
                }
                if (_TextFormat != null)
                {
                    _TextFormat.Dispose();
                }

                if (_Decompressor != null)
                {
                    // The field is cleared after disposal, so a repeated cleanup skips it.
                    _Decompressor.Dispose(); _Decompressor = null;
                }
                if (_EventLogTimer != null)
                {
                    // The timer is stopped before it is closed, then cleared.
                    _EventLogTimer.Stop();
                    _EventLogTimer.Close();
                    _EventLogTimer = null;
                }
            }
        }

        public void Dispose()
        {
            // A second call does nothing; the flag is set only after the cleanup has finished.
            if (!_Disposed)
            {
                Dispose(true);
                _Disposed = true;
            }            
        }
        #endregion
    }
}
