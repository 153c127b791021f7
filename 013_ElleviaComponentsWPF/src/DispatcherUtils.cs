using System;
using System.Windows;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Runs work on the application's dispatcher from any thread; without an application the work
    /// runs at once on the calling thread.
    /// </summary>
    public static class DispatcherUtils
    {
        public static void SaveCurrentDispatcherInvoke(Action action)
        {
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
                action();
            else
                dispatcher.Invoke(action);
        }

        public static void SaveCurrentDispatcherBeginInvoke(Action action)
        {
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher == null)
                action();
            else
                dispatcher.BeginInvoke(action);
        }
    }
}
