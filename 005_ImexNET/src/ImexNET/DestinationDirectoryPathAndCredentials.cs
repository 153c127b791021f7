/*
 * Destination access data whose Path always ends in a backslash, plus static helpers that turn
 * bytes into uppercase hex text and back.
 */
using System;
using System.Globalization;
using System.Text;

namespace ImexNET
{
    public class DestinationDirectoryPathAndCredentials : DestinationAccessData
    {
        /// <summary>
        /// Gets or sets a valid destination path where the output dat will be saved.
        /// </summary>
        /// <value>
        /// The path.
        /// </value>
        public override string Path
        {
            get
            {
                return _Path;
            }
            set
            {
                // A missing trailing backslash is added, so "C:\out" is stored as "C:\out\" and
                // "C:\out\" stays as it is; a null value throws from EndsWith.
                _Path = value.EndsWith(@"\") ? value : value + @"\";
            }
        }

        public DestinationDirectoryPathAndCredentials():base()
        {
        }

        public DestinationDirectoryPathAndCredentials(string path, string username, string password) : base(path, username, password)
        {
        }

        /// <summary>
        /// Null and empty input both give an empty string; otherwise each byte becomes two
        /// characters, high nibble first, so { 0x3F, 0x0A } gives "3F0A".
        /// </summary>
        public static string ToHexString(byte[] input)
        {
            if(input == null)
            {
                return string.Empty;
            }
            if (input.Length == 0)
            {
                return string.Empty;
            }
            StringBuilder result = new StringBuilder(input.Length * 2);
            String hexAlphabet = "0123456789ABCDEF";

            foreach (byte b in input)
            {
                // b >> 4 takes the high nibble and b & 0xF the low one, each 0 to 15, which index
                // the 16-character alphabet.
                result.Append(hexAlphabet[(int)(b >> 4)]);
                result.Append(hexAlphabet[(int)(b & 0xF)]);
            }

            return result.ToString();
        }

        /// <summary>
        /// Null and empty input both return null, not an empty array. The length is halved with
        /// integer division, so a trailing odd character is dropped ("ABC" gives { 0xAB }); a
        /// non-hex pair makes byte.Parse throw FormatException.
        /// </summary>
        public static byte[] FromHexString(string input)
        {
            if(input == null)
            {
                return null;
            }
            if (input == string.Empty)
            {
                return null;
            }
            var hexString = input;
            byte[] data = new byte[hexString.Length / 2];
            for (int index = 0; index < data.Length; index++)
            {
                string byteValue = hexString.Substring(index * 2, 2);
                data[index] = byte.Parse(byteValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }

            return data;
        }
    }
}
