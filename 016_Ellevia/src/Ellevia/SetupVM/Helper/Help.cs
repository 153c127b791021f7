using System.Diagnostics;

namespace Ellevia.SetupVM.Helper
{
    /// <summary>
    /// Opens the online help in the default browser: the help page of the given language and
    /// context under the help address; an OEM build opens the help address alone.
    /// </summary>
    internal class Help
    {
        private readonly string _language;
        private readonly bool _isOEM;
        private readonly string _helpURL;

        public Help(string language, bool isOEM, string helpURL)
        {
            _language = language;
            _isOEM = isOEM;
            _helpURL = helpURL;
        }

        public void StartCurrentBrowserWithLinkToHelp(string context)
        {
            string link = _isOEM ? _helpURL : string.Format("{0}/{1}/{2}", _helpURL.TrimEnd('/'), _language, context);
            Process.Start(link);
        }
    }
}
