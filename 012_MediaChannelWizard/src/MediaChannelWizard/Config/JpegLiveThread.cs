/*
 * Tracks stop signals for JPEG live streaming and lets a caller wait for the streaming task to
 * end. Each TriggerEvent pairs an unsignaled ManualResetEvent with a process-wide increasing
 * index. The list of pending events is only changed or walked inside CallInDispatcherContext,
 * which routes each access through DispatcherUtils.SaveCurrentDispatcherInvoke. WaitForTaskEnd
 * signals every registered event first, then runs the finished callback after the current task.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ellevia;
using Ellevia.Components.WPF;
using CameraFinding = Ellevia.CameraFinding;

namespace MediaChannelWizard.Config
{
    internal class JpegLiveThread
    {
        private Task current;
        private List<TriggerEvent> stopStreamingTriggerEvents = new List<TriggerEvent>();

        private class TriggerEvent
        {
            public TriggerEvent()
            {
                Event = new ManualResetEvent(false);
                // Interlocked.Increment on the shared counter gives each event a distinct index,
                // starting at 1, even when events are created on several threads.
                Index = Interlocked.Increment(ref GlobalIndex);
            }

            public long Index { get; set; }

            public ManualResetEvent Event { get; set; }

            private static long GlobalIndex = 0;
        }

        /// <summary>
        /// Returns a URL format whose {0} takes the camera host; any other camera type gets an
        /// empty string.
        /// </summary>
        private static string GetCameraRequestString(CameraFinding.CameraType type)
        {
            switch (type)
            {
                case CameraFinding.CameraType.Sony:
                    return "http://{0}/oneshotimage.jpg";
                case CameraFinding.CameraType.AVision:
                    return "http://{0}/image?";
                case CameraFinding.CameraType.Topline:
                    return "http://{0}/cgi-bin/stream.cgi?mode=sensor_preview&type=jpeg?";
                default:
                    return "";
            }
        }

        private void CallInDispatcherContext(System.Action callback)
        {
            DispatcherUtils.SaveCurrentDispatcherInvoke(() => callback());
        }

        private TriggerEvent AddNewStopStreamingTriggerEvent()
        {
            // The event is returned at once, while its entry in the list is added through the
            // dispatcher helper.
            TriggerEvent triggerEvent = new TriggerEvent();

            CallInDispatcherContext(() =>
            {
                stopStreamingTriggerEvents.Add(triggerEvent);
            });

            return triggerEvent;
        }

        private void RemoveStreamingTriggerEvent(TriggerEvent eventToRemove)
        {
            CallInDispatcherContext(() =>
            {
                stopStreamingTriggerEvents.Remove(eventToRemove);
            });
        }

        private void TriggerAllEvents()
        {
            CallInDispatcherContext(() =>
            {
                foreach (var currentEvent in stopStreamingTriggerEvents)
                {
                    currentEvent.Event.Set();
                }
            });
        }

        public void WaitForTaskEnd(System.Action callbackStreamingFinished)
        {
            // Signals the stop events before chaining, so a running stream is told to stop before
            // anything waits on it.
            TriggerAllEvents();
            // The continuation replaces current, so a later call chains after this one and
            // callbacks run in call order.
            if (current != null)
                current = current.ContinueWith((t) =>
                {
                    DispatcherUtils.SaveCurrentDispatcherInvoke(() =>
                    {
                        if (callbackStreamingFinished != null)
                            callbackStreamingFinished();
                    });
                });
            else
            if (callbackStreamingFinished != null)
                callbackStreamingFinished();
        }
    }
}
