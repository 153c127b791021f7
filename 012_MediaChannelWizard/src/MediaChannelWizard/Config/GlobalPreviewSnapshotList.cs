/*
 * Keeps two maps keyed by MAC address, detected cameras and their latest preview images, so a
 * snapshot can arrive before or after its camera and still be attached to it. AddCamera stores the
 * camera and replays any image already held for that MAC through NewImage, and NewImage sets the
 * thumbnail on a known camera and always keeps the image for later. Each map is locked on its own
 * around each access, and one shared instance is reached through Global.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace MediaChannelWizard.Config
{
    internal class GlobalPreviewSnapshotList
    {
        public Dictionary<string, DetectedHardware> detectedHardwareList = new Dictionary<string, DetectedHardware>();


        public Dictionary<string, BitmapImage> imageList = new Dictionary<string, BitmapImage>();

        /// <summary>
        /// Backing field for Global, created on the first read when nothing has been set.
        /// </summary>
        private static GlobalPreviewSnapshotList global;

        public void AddCamera(DetectedHardware newCamera)
        {
            lock (detectedHardwareList)
            {
                // A repeated MAC replaces the earlier camera entry, so the latest detection wins.
                if (!detectedHardwareList.ContainsKey(newCamera.MacAddress))
                    detectedHardwareList.Add(newCamera.MacAddress, newCamera);
                else
                    detectedHardwareList[newCamera.MacAddress] = newCamera;
            }

            BitmapImage knownImage;
            bool hasImage;
            lock (imageList)
                hasImage = imageList.TryGetValue(newCamera.MacAddress, out knownImage);

            // Replays an image that arrived before the camera, so the camera gets its thumbnail
            // without waiting for the next snapshot.
            if (hasImage)
                NewImage(newCamera.MacAddress, knownImage);
        }

        public void NewImage(string mac, BitmapImage image)
        {
            bool known;
            lock (detectedHardwareList)
                known = detectedHardwareList.ContainsKey(mac);

            if (known)
            {
                // Sets the thumbnail through Dispatcher.CurrentDispatcher.Invoke at
                // ApplicationIdle priority, re-locking the map inside the callback.
                Dispatcher.CurrentDispatcher.Invoke(() =>
                {
                    lock (detectedHardwareList)
                    {
                        detectedHardwareList[mac].SinglePreviewThumbnailSnapshot = image;
                    }
                },
                DispatcherPriority.ApplicationIdle);
            }

            // Stored even for unknown MACs, so a later AddCamera can pick the image up.
            lock (imageList)
                imageList[mac] = image;
        }

        public static GlobalPreviewSnapshotList Global
        {
            get
            {
                if (global == null)
                    global = new GlobalPreviewSnapshotList();

                return global;
            }
            set
            {
                global = value;
            }
        }
    }
}
