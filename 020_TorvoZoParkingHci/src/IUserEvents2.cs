using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Interface IUserEvents.
    /// </summary>
    [ComVisible(false)]
    [Guid("5E9A2FBD-C22A-44a3-B216-56F9DB08F4F8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUserEvents2 : IMessageGroup, IDisposable
    {
        /// <summary>
        /// Enables all user events.
        /// </summary>
        /// <param name="enable">Turns user events on or off.</param>
        void EnableEvents(bool enable);

        /// <summary>
        /// Enables the user events depending on car park.
        /// </summary>
        /// <param name="enable">Turns events on or off.</param>
        /// <param name="carParkId">Car park for which the events should be turned
        /// on or off.</param>
        void EnableEvents(bool enable, int carParkId);
        
        /// <summary>
        /// Event received from COM+ server.
        /// </summary>
        event UserEvents2EventHandler Event;
    }
}
