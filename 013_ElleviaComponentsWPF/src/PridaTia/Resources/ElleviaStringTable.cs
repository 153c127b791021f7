using System.Windows;

namespace PridaTia.Resources
{
    /// <summary>
    /// Localized texts, kept as string resources of the application (str_... keys).
    /// </summary>
    public static class ElleviaStringTable
    {
        /// <summary>
        /// Returns the string stored under key, or null when there is no application or no such
        /// string, so callers can fall back to their own text.
        /// </summary>
        public static string GetResourceString(string key)
        {
            return Application.Current?.TryFindResource(key) as string;
        }
    }
}
