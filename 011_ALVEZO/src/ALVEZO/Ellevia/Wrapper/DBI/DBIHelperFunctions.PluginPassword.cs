using System.Text;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    public static partial class DBIHelperFunctions
    {
        /// <summary>
        /// A camera plug-in's password in the form stored as its encoded "connection.passEnc" value:
        /// the password's UTF-16LE bytes, as EncodePassword takes them.
        /// </summary>
        public static byte[] EncodePluginPassword(string Password)
        {
            return Encoding.Unicode.GetBytes(Password ?? "");
        }
    }
}
