using System;

namespace ALVEZO.Ellevia.Wrapper.Actions
{
    /// <summary>
    /// Delegate for the callback when an action event description was received
    /// </summary>
    /// <param name="e">Event arguments describing the event</param>
    public delegate void ElleviaActionEventDescriptionEventHandler(Object sender, ElleviaActionEventDescriptionEventArgs e);

    /// <summary>
    /// Callback delegate for the native wrapper
    /// </summary>
    /// <param name="e"></param>
    public delegate void ElleviaActionEventDescriptionDelegate(ElleviaActionEventDescriptionEventArgs e);

}
