/*
 * Event arguments that carry one ConnectionChangeType, set once by the constructor and exposed as
 * a readonly field.
 */
using System;

namespace Ellevia.GSharedUtilitiesNET
{
    public class ConnectionChangeEventArgs : EventArgs
    {
        public readonly ConnectionChangeType NotificationType;

        public ConnectionChangeEventArgs(ConnectionChangeType notificationType)
        {
            NotificationType = notificationType;
        }
    }
}
