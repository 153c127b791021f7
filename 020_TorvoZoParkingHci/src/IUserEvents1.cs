using System;
using System.Runtime.InteropServices;

namespace TorvoZo.Parking.Hci
{
    /// <summary>
    /// Interface IUserEvents.
    /// </summary>
    [ComVisible(false)]
    [Guid("04518D15-A696-435e-B043-CCA167E4096E")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUserEvents1 : IMessageGroup, IDisposable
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
        event UserEvents1EventHandler Event;
    }
}
