/*
 * Receives camera-finder callbacks and applies them to the wizard's global model. Preview frames
 * arrive as raw unmanaged bytes. They are decoded into frozen bitmaps and handed to the global
 * snapshot list under the camera's MAC address. A reported resolution list is reduced to its
 * smallest and largest entries by pixel area. That range then trims the video profiles of each
 * detected camera with the same MAC address, or is set aside when no such camera exists yet.
 * Camera notifications are run on a dispatcher, where they register a camera, complete a change
 * awaited for that MAC address, or update the manual-add status.
 */
namespace MediaChannelWizard.Config
{
    using System;
    using System.Windows.Media.Imaging;
    using Ellevia.Components.WPF;
    using Ellevia.CameraFinding;
    using MediaChannelWizard.Models;

    class DataCallback : INewCameraDataCallback
    {
        public DataCallback(CameraEnumeration cameraEnumerator)
        {
            CameraEnumerator = cameraEnumerator;
        }

        /// <summary>
        /// Set by the constructor and used to register newly found or reconfigured cameras with the
        /// global model.
        /// </summary>
        CameraEnumeration CameraEnumerator;

        private unsafe BitmapImage GetImageFromStream(System.IO.Stream stream)
        {
            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.StreamSource = stream;
            // OnLoad makes EndInit read the whole stream at once, so the bitmap no longer depends
            // on the stream afterwards. Freeze then makes it usable from threads other than the
            // one that created it.
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            bitmap.EndInit();
            bitmap.Freeze();

            return bitmap;
        }

        public unsafe void NewPreviewImage(IntPtr imageFirstByte, ulong imageDataSize, string macAddress)
        {
            // A zero-length frame has nothing to decode, so no snapshot is stored for it.
            if (imageDataSize == 0)
            {
                return;
            }

            try
            {
                // The stream wraps the native buffer in place rather than copying it, which is why
                // the image is fully decoded before this method returns.
                var imgStream = new System.IO.UnmanagedMemoryStream((byte*)imageFirstByte.ToPointer(),
                    (long)imageDataSize);

                BitmapImage bitmapImage = GetImageFromStream(imgStream);

                // Any failure in wrapping, decoding or storing lands in the empty catch below, so
                // no snapshot is stored for that frame and nothing is thrown back to the caller.
                GlobalPreviewSnapshotList.Global.NewImage(macAddress, bitmapImage);
            }
            catch (System.Exception)
            {
            }
        }

        public void ResolutionVector(string macAddress, SResolution[] Reslist, ulong size)
        {
            if (size > 0)
            {
                // Both extremes start at the first entry and change only on a strictly larger or
                // smaller area, so ties keep the earlier entry. For example, 640x480 (307200),
                // 1920x1080 (2073600) and 1280x720 (921600) give max 1920x1080 and min 640x480.
                // The loop walks the whole array; size only decides whether to start.
                SResolution maxRes = Reslist[0];
                SResolution minRes = Reslist[0];
                foreach( var res in Reslist )
                {
                    if(res.Width*res.Height > maxRes.Width*maxRes.Height)
                    {
                        maxRes = res;
                    }
                    if(res.Width*res.Height < minRes.Width*minRes.Height )
                    {
                        minRes = res;
                    }
                }

                if (MediaChannelWizardModel.Global !=null && MediaChannelWizardModel.Global.DetectedHardwareCollection != null)
                {
                    bool found = false;

                    // Every entry with this MAC address is cropped, not just the first, and both
                    // its live and its recording stream get the same range, passed max first.
                    foreach(DetectedHardware hw in MediaChannelWizardModel.Global.DetectedHardwareCollection )
                    {
                        if( hw.MacAddress == macAddress)
                        {
                            hw.LiveStream.CropVideoProfiles(maxRes,minRes);
                            hw.RecordingStream.CropVideoProfiles(maxRes,minRes);
                            found=true;
                        }
                    }
                    if(!found)
                    {
                        // With no matching camera, the range is kept with min before max in the
                        // tuple, the reverse of the CropVideoProfiles argument order.
                        MediaChannelWizardModel.Global.unknownSupportedResolutions.Add(Tuple.Create(macAddress,minRes,maxRes));
                    }
                }
            }
        }

        public void NewCameraInformation(CameraChangeNotifications whatChanged, ICameraInfo cameraInfo, CameraType type)
        {
            if (cameraInfo == null)
            {
                return;
            }

            // Invokes on the application's UI dispatcher, so the model is only changed on the UI
            // thread; without an application it runs on the calling thread's dispatcher.
            (System.Windows.Application.Current?.Dispatcher ?? System.Windows.Threading.Dispatcher.CurrentDispatcher).Invoke(
                (Action)(() =>
                {
                    // Invoke is synchronous, so the calling thread waits until the dispatcher runs
                    // this lambda at ApplicationIdle priority, after work of higher priority.
                    switch (whatChanged)
                    {
                        case CameraChangeNotifications.NewIPAddress:
                            {
                                string macAddress = cameraInfo.MacAddress();
                                // A non-null entry means a change for this MAC address is being
                                // awaited, and its Item1 receives the new camera info. Without
                                // one, the new address is handled like a newly found camera.
                                var location = MediaChannelWizardModel.Global.FindInAsyncChangeCameraList(macAddress);

                                if (location == null)
                                {
                                    CameraEnumerator.NewCameraOrNewSettingsDetected(MediaChannelWizardModel.Global,
                                        cameraInfo, type,
                                        "", "",
                                        cameraInfo.IPAddress(), cameraInfo.MacAddress());
                                    // Returning from the lambda ends this notification just as
                                    // break would.
                                    return;
                                }

                                location.Item1.SetResult(cameraInfo);
                                break;
                            }
                        case CameraChangeNotifications.ChangeFailed:
                            {
                                string macAddress = cameraInfo.MacAddress();
                                var location = MediaChannelWizardModel.Global.FindInAsyncChangeCameraList(macAddress);

                                if (location != null)
                                {
                                    // Completing with null tells whoever waits on this MAC address
                                    // that the change produced no camera info.
                                    location.Item1.SetResult(null);
                                }

                                break;
                            }
                        case CameraChangeNotifications.NewCameraDetected:
                            // A manually added camera that is detected ends the manual search as a
                            // success and records its name before the camera is registered like
                            // any other.
                            if (cameraInfo.ManuallyAdded())
                            {
                                MediaChannelWizardModel.Global.ManuallyAddModel.LastCameraName = cameraInfo.CameraName();
                                MediaChannelWizardModel.Global.ManuallyAddModel.LastSearchSuccess = true;
                                MediaChannelWizardModel.Global.ManuallyAddModel.IsLookingForCamera = false;
                            }

                            CameraEnumerator.NewCameraOrNewSettingsDetected(MediaChannelWizardModel.Global, cameraInfo,
                                type,
                                "", "",
                                cameraInfo.IPAddress(), cameraInfo.MacAddress());
                            break;
                        case CameraChangeNotifications.Removed:
                            // Removal of a manually added camera ends the manual search as a
                            // failure; cameras found by discovery need no handling here.
                            if( cameraInfo.ManuallyAdded())
                            {
                                MediaChannelWizardModel.Global.ManuallyAddModel.LastCameraName = cameraInfo.CameraName();
                                MediaChannelWizardModel.Global.ManuallyAddModel.IsLookingForCamera = false;
                                MediaChannelWizardModel.Global.ManuallyAddModel.LastSearchSuccess = false;
                            }
                            break;
                        case CameraChangeNotifications.CredentialsValid:
                            MediaChannelWizardModel.Global.NotifyCredentialsValidStatus(cameraInfo);
                            break;
                        default:
                            break;
                    }
                }),
                System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }
    }
}
