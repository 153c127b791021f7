/*
 * Turns a native counter of waiting deliveries into a manual-reset wait handle by polling the
 * counter every 10 ms on a timer. StopNotification ends the polling and disposes the event.
 * NotificationHandle calls it first, so only one event and one timer exist at a time.
 */
using System;
using System.Threading;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public partial class ElleviaLiveStream
    {
        private ManualResetEvent m_Notification;
        private Timer m_NotificationPoll;

        /// <summary>
        /// A wait handle over the library's counter of waiting deliveries: set whenever the counter
        /// is above zero; the waiter resets it.
        /// </summary>
        private unsafe IntPtr NotificationHandle(int* Pending)
        {
            StopNotification();
            ManualResetEvent notification = m_Notification = new ManualResetEvent(false);
            m_NotificationPoll = new Timer(state =>
            {
                // The lock and the identity check stop a tick that runs during StopNotification
                // from setting an event that has been cleared and disposed.
                lock (notification)
                {
                    if (m_Notification == notification && *Pending > 0)
                        notification.Set();
                }
            }, null, 0, 10);
            return notification.SafeWaitHandle.DangerousGetHandle();
        }

        private void StopNotification()
        {
            ManualResetEvent notification = m_Notification;
            if (notification == null)
                return;
            m_NotificationPoll.Dispose();
            lock (notification)
            {
                m_Notification = null;
            }
            notification.Dispose();
        }
    }
}
