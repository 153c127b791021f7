using System.Runtime.InteropServices;

namespace SAMApi
{
    /// <summary>
    /// The licence client's calls return false when the call itself failed (as opposed to a
    /// refused request, which comes back in an out value).
    /// </summary>
    public static class SAMExceptionHelper
    {
        public static void SAMCheckResult(bool CallSucceeded)
        {
            if (!CallSucceeded)
            {
                throw new COMException("The licence server could not carry out the request.");
            }
        }
    }
}
