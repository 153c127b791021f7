using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows;
using System.Windows.Forms;

namespace OEM
{
    internal class OEM
    {

        /// <summary>
        /// Static fields are set before any instance exists, so both certificate arrays are already
        /// filled when this list is built, even though they are declared further down.
        /// </summary>
        private List<string[]> validCertifications = new List<string[]>() { ValidCodeCertificationSymantec, ValidCodeCertificationVerisign };

        /// <summary>
        /// Set to true if OEM version should behave as OEM version.
        /// </summary>
        public static bool IsOEM = false;
        /// <summary>
        /// This is the homepage of the Software
        /// </summary>
        public static string HompageURL = "https://www.vendor.example//";

        /// <summary>
        /// This is the help page of the Software
        /// </summary>
        public static string HelpURL = "https://www.vendor.example/g-help";


        private static string AppCompanyName = "VENDOR";

        private static string ServiceCompanyName = "VENDOR";

        /// <summary>
        /// The trailing space is part of the prefix value.
        /// </summary>
        private static string ServiceDisplayNamePrefix = "G-Core ";

        //required certificate info for installation 
        private static string[] ValidCodeCertificationSymantec = new string[] { "Vendor Example GmbH", "Exampletown", "Examplestate", "DE", "Symantec Corporation" };
        /// <summary>
        /// Both arrays use the same element order (company, city, state, country, issuer) and
        /// differ only in the issuer, so a certificate can match either one.
        /// </summary>
        private static string[] ValidCodeCertificationVerisign = new string[] { "Vendor Example GmbH", "Exampletown", "Examplestate", "DE", "VeriSign, Inc." };

    }
}
