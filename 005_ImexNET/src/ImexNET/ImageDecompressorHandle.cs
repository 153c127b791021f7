/*
 * Runs a timed series of picture exports through a decompressor. The constructor starts at once:
 * it asks for the picture at PicTime, then a repeating timer asks for one more picture per tick,
 * each ExportInterval milliseconds later in picture time. After PictureCount pictures in all, the
 * timer stops and ExportFinished turns true; callers can poll that flag. Dispose releases the
 * timer.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Timers;

namespace ImexNET
{
    internal class ImageDecompressorHandle : IDisposable
    {
        private Timer _FrameRateTimer;
        public bool ExportFinished { get; set; }
        private int _TimerElapsedCounter;
        private PictureExportParameter _ControlParam;
        private GLib.ImageDecompressor _Decompressor;
        private GLib.ImageDecompressParameter _DecomParam;
        private List<MediaChannelDescriptor> _MediaChannels;
        public ImageDecompressorHandle(PictureExportParameter exportParam, GLib.ImageDecompressor decompressor, List<MediaChannelDescriptor> mediaChannels)
        {
            _ControlParam = exportParam;
            _Decompressor = decompressor;
            _MediaChannels = mediaChannels;
            StartPeriodicExport();
        }

        public void StartPeriodicExport()
        {
            // The tick period is 1.4 times ExportInterval, while picture times step by
            // ExportInterval alone. With an interval of 1000, ticks come every 1400 ms and ask for
            // PicTime+1000, PicTime+2000, and so on.
            _FrameRateTimer = new Timer(_ControlParam.ExportInterval*1.4);
            _FrameRateTimer.AutoReset = true;
            _FrameRateTimer.Elapsed += TimerElapsed;
            _FrameRateTimer.Enabled = true;
            // This one parameter object is reused for every request; each tick only overwrites its
            // PicTime.
            _DecomParam = new GLib.ImageDecompressParameter(_MediaChannels);
            _DecomParam.FileType = _ControlParam.DestFileType;
            _DecomParam.PicTime = _ControlParam.PicTime;
            _Decompressor.GetImagesAsync(_DecomParam, _ControlParam);
        }

        private void TimerTriggeredPictureExport(DateTimeOffset picTime)
        {
            _DecomParam.PicTime = picTime;
            _Decompressor.GetImagesAsync(_DecomParam, _ControlParam);
        }

        private void TimerElapsed(object state, ElapsedEventArgs arg)
        {
            _TimerElapsedCounter++;
            // The first picture is sent from StartPeriodicExport, so ticks 1 to PictureCount-1
            // send the rest. With PictureCount 3, ticks 1 and 2 export and tick 3 stops the timer;
            // with PictureCount 1, the first tick stops it.
            if (_TimerElapsedCounter > (_ControlParam.PictureCount - 1))
            {
                _FrameRateTimer.Enabled = false;
                ExportFinished = true;
                return;
            }
            TimerTriggeredPictureExport(_ControlParam.PicTime.AddMilliseconds(_ControlParam.ExportInterval * _TimerElapsedCounter));
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// The timer is disposed only when disposing is true; the decompressor reference is cleared
        /// in both cases.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_FrameRateTimer != null)
                    _FrameRateTimer.Dispose();
            }
            _Decompressor = null;
        }
    }
}
