/*
 * Stores the IMEX setup as an XML file under the common application data folder through
 * XMLBuilder, and converts it to and from a string by way of a temporary file. Destination
 * passwords are RSA-encrypted with OAEP and turned into text through
 * DestinationDirectoryPathAndCredentials.ToHexString before writing, then decrypted after reading.
 * The key pairs live in two named key containers, with the extended one as the default. ReadSetup
 * upgrades older files while it reads them, moving their passwords from the older container to the
 * extended one. A watcher helper reports writes to the setup file, and ImexSetupHelperFunction
 * strips invalid characters from file and folder names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using ALVEZO.Ellevia.PLC;
using ALVEZO.Ellevia.Wrapper.DBI;
using ImexNET;
using System.Security.Cryptography;

namespace ImexNET
{
    public static class ImexSetupHelper
    {
        const string _ImexSecKeyContainer = "_?_GImex_?_";
        const string _ImexSecExtKeyContainer = "_?_GImex_Extended_?_";
        /// <summary>
        /// Fixed location shared by WriteSetup, ReadSetup, the watcher, and ReadSetupFileAsString
        /// when no object is passed.
        /// </summary>
        static string _SetupFilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), @"Ellevia\ImexServiceSettings.xml");
        /// <summary>
        /// Both string conversions write this single file and then delete it, so two conversions
        /// must not overlap.
        /// </summary>
        static string _SetupTmpPath = Path.Combine(Path.GetTempPath(), "ElleviaImexSetup.tmp");
                
        /// <summary>
        /// The caller owns the returned watcher and must keep a reference to it and dispose it. The
        /// handler fires only on last-write changes to the setup file, and one save can raise it
        /// more than once. The setup folder must already exist, because the FileSystemWatcher
        /// constructor throws for a missing directory.
        /// </summary>
        public static System.IO.FileSystemWatcher InitSetupWatcher(FileSystemEventHandler onFileChanged)
        {
            FileSystemWatcher fileWatcher = new FileSystemWatcher(System.IO.Path.GetDirectoryName(_SetupFilePath));
            fileWatcher.NotifyFilter = NotifyFilters.LastWrite;
            fileWatcher.Filter = Path.GetFileName(_SetupFilePath);
            fileWatcher.Changed += onFileChanged;
            fileWatcher.EnableRaisingEvents = true;
            return fileWatcher;
        }

        /// <summary>
        /// With no object, returns the stored setup file's text unchanged. With an object,
        /// serialises it to the temporary file, returns that text and deletes the file.
        /// ConvertStringToSetupObject with matching encrypt and decrypt flags turns the text back
        /// into an object.
        /// </summary>
        public static void ReadSetupFileAsString( out string setupFile, Imex_SetupData imexSetup = null, bool encrypt = true )
        {
            // if the imex setup is passed we write it in a tmp file and read it
            string setupFilePath = string.Empty;
            if (imexSetup != null)
            {
                setupFilePath = _SetupTmpPath;

                using (XMLBuilder<Imex_SetupData> SD = new XMLBuilder<Imex_SetupData>(setupFilePath))
                {
                    // Plain passwords are saved by list position so that the finally block can put
                    // them back whether or not Write throws; the caller's object leaves this
                    // method with its plain passwords.
                    List<string> plainPasswords = imexSetup.DestinationSettingsList.Select(item => item.OutputDirectory.Password).ToList();
                    bool written;
                    // Unlike WriteSetup, every password is encrypted here, empty ones included, so
                    // each entry carries ciphertext; ConvertStringToSetupObject decrypts such a
                    // value back to an empty string.
                    try
                    {
                        // encrypt the passwords
                        if (encrypt) { foreach (ImexService_DestinationSettings destSetting in imexSetup.DestinationSettingsList) { destSetting.OutputDirectory.Password = ImexSetupHelper.EncryptPassword(destSetting.OutputDirectory.Password); } }

                        written = SD.Write(imexSetup);
                    }
                    finally
                    {
                        // restore the plain passwords in the passed object
                        int i = 0;
                        foreach (ImexService_DestinationSettings destSetting in imexSetup.DestinationSettingsList) { destSetting.OutputDirectory.Password = plainPasswords[i++]; }
                    }

                    // The temporary file is removed before throwing, so nothing from a failed
                    // write is left on disk.
                    if (!written)
                    {
                        File.Delete(setupFilePath);
                        throw new ApplicationException("Can not convert the imex setup object to a string.");
                    }
                }
            }
            else
                setupFilePath = _SetupFilePath;

            // read the setup file
            FileStream fs = File.OpenRead(setupFilePath);
            // Reads in 100-byte chunks. The Decoder keeps state between calls, so a multi-byte
            // UTF-8 character split across two chunks is held back and decoded whole with the next
            // chunk.
            byte[] streamTarget = new byte[100];
            int countredBytes = 0;
            setupFile = string.Empty;
            UTF8Encoding utf8Enc = new UTF8Encoding();
            Decoder utf8Decoder = utf8Enc.GetDecoder();
            // For UTF-8, GetMaxCharCount(100) is 101, which covers the most characters that one
            // chunk plus a carried-over partial character can produce.
            char[] charTarget = new char[utf8Enc.GetMaxCharCount(100)];
            while ((countredBytes = fs.Read(streamTarget, 0, 100)) > 0)
            {
                int countredChars = utf8Decoder.GetChars(streamTarget, 0, countredBytes, charTarget, 0);
                setupFile = setupFile + new string(charTarget, 0, countredChars);
            }
            fs.Close();

            // clean up
            if (setupFilePath != _SetupFilePath)     // if a tmp file was used, delete it
                File.Delete(setupFilePath);

        }

        /// <summary>
        /// The inverse of ReadSetupFileAsString: writes the string as UTF-8 to the temporary file,
        /// lets XMLBuilder read it back, and decrypts non-empty passwords with the extended key. A
        /// password that cannot be decrypted raises CryptographicException out of this method,
        /// whereas ReadSetup clears it.
        /// </summary>
        public static void ConvertStringToSetupObject( out Imex_SetupData imexSetup, string setupFile , bool decrypt = true )
        {
           string tmpFilePath = _SetupTmpPath;

            // write the setupFile string in a tmp file
            FileStream fs = File.Create(tmpFilePath);
            byte[] o = (new UTF8Encoding()).GetBytes(setupFile);
            fs.Write(o, 0, o.Count());
            fs.Close();
            
            using (XMLBuilder<Imex_SetupData> SD = new XMLBuilder<Imex_SetupData>(tmpFilePath))
            {
                imexSetup = SD.Read();
                if (decrypt)
                {
                    foreach (ImexService_DestinationSettings settings in imexSetup.DestinationSettingsList.Where(item => item.OutputDirectory.Password != string.Empty))
                    {
                        settings.OutputDirectory.Password = ImexSetupHelper.DecryptPassword(settings.OutputDirectory.Password);
                    }
                }
            }

            // Runs after the using block, so the builder is disposed before the file is removed.
            File.Delete(tmpFilePath);
        }
        
        /// <summary>
        /// Returns false on null input, on a write that the builder reports as failed, or on any
        /// exception. Non-empty passwords are encrypted in place on the passed object and not
        /// restored, so after the call Options holds ciphertext; reload with ReadSetup if plain
        /// passwords are still needed.
        /// </summary>
        public static bool WriteSetup(Imex_SetupData Options)
        {
            if (Options == null)
                return false;

            try
            {
                using (XMLBuilder<Imex_SetupData> SD = new XMLBuilder<Imex_SetupData>(_SetupFilePath))
                {
                    
                    if( Options.DestinationSettingsList.Count > 0 )
                    {
                        foreach (ImexService_DestinationSettings settings in Options.DestinationSettingsList.Where(item => item.OutputDirectory.Password != string.Empty))
                        {
                            settings.OutputDirectory.Password = ImexSetupHelper.EncryptPassword(settings.OutputDirectory.Password);
                        }
                    }

                    // A write the builder reports as failed returns false.
                    if (!SD.Write(Options))
                        return false;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns null on any exception other than a failed password decryption. When XMLBuilder
        /// had to create the file, a default setup is written and returned without a decryption
        /// pass.
        /// </summary>
        public static Imex_SetupData ReadSetup( bool decrypt = true )
        {
            Imex_SetupData Options;

            try
            {
                using (XMLBuilder<Imex_SetupData> SD = new XMLBuilder<Imex_SetupData>(_SetupFilePath))
                {
                    if (SD.FileCreated)
                    {
                        Options = new Imex_SetupData();
                        SD.Write(Options);
                    }
                    else
                    {
                        // on Version Update
                        SD.OnVersionUpdateNeeded += delegate(Object sender, Imex_SetupData newObject, int fileVerison)
                        {
                            foreach (ImexService_DestinationSettings item in newObject.DestinationSettingsList)
                            {
                                // IsSubclassOf is false for the base type itself, so only an entry
                                // whose object is exactly DestinationAccessData is rebuilt as
                                // DestinationDirectoryPathAndCredentials with the same path, user
                                // and password.
                                if (!item.OutputDirectory.GetType().IsSubclassOf(typeof(DestinationAccessData)))
                                {
                                    item.OutputDirectory = new DestinationDirectoryPathAndCredentials(item.OutputDirectory.Path, item.OutputDirectory.Username,  item.OutputDirectory.Password);
                                }
                                if (fileVerison < 220 && item.OutputDirectory.Password != string.Empty)
                                {
                                    item.OutputDirectory.Password = ImexSetupHelper.DecryptPassword(item.OutputDirectory.Password, false);
                                    item.OutputDirectory.Password = ImexSetupHelper.EncryptPassword(item.OutputDirectory.Password);
                                }
                            }

                            return true;
                        };
                        Options = SD.Read();
                        if (decrypt)
                        {
                            foreach (ImexService_DestinationSettings settings in Options.DestinationSettingsList.Where(item => item.OutputDirectory.Password != string.Empty))
                            {
                                try
                                {
                                    settings.OutputDirectory.Password = ImexSetupHelper.DecryptPassword(settings.OutputDirectory.Password);
                                }
                                catch (CryptographicException)
                                {
                                    // A password that cannot be decrypted with the key reachable
                                    // from the current account is logged and cleared to empty, so
                                    // the rest of the setup still loads; the empty value is what a
                                    // later WriteSetup would store.
                                    IMEXDebug.WriteLine(string.Format("The password for current path '{0}' couldn't be decrypted . Please start the service as system user again to get access to this network path.", settings.OutputDirectory.Path), ImexDebugLevel.High, ImexDebugCategory.Security);
                                    settings.OutputDirectory.Password = string.Empty;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            return Options;
        }

        /// <summary>
        /// Opens the named key container, or creates a key pair in it when none exists yet, then
        /// encrypts the UTF-16 bytes of the password with OAEP padding. With a 4096-bit key and
        /// SHA-1 OAEP, the plaintext limit is 512 - 42 = 470 bytes, which is 235 UTF-16 characters;
        /// longer input makes Encrypt throw.
        /// </summary>
        internal static string EncryptPassword(string passwordPlainText, bool useExtendedKey = true)
        {
            CspParameters cspParams = new CspParameters();

            RSACryptoServiceProvider rsaProvider;

            // load encrypting key from hard coded 
            if (useExtendedKey)
            {
                cspParams.KeyContainerName = _ImexSecExtKeyContainer;
                rsaProvider = new RSACryptoServiceProvider(4096, cspParams);
            }
            else
            {
                cspParams.KeyContainerName = _ImexSecKeyContainer;
                rsaProvider = new RSACryptoServiceProvider(cspParams);
            }

            byte[] encryptedBytes = rsaProvider.Encrypt(System.Text.Encoding.Unicode.GetBytes(passwordPlainText), true);
            return DestinationDirectoryPathAndCredentials.ToHexString(encryptedBytes);
        }

        /// <summary>
        /// Reverses EncryptPassword: turns the text back into bytes, decrypts with OAEP and decodes
        /// the result as UTF-16. It throws CryptographicException when the container's key is not
        /// the one the value was made with or the bytes are damaged. Within this class, the older
        /// container is used only by the version upgrade in ReadSetup.
        /// </summary>
        private static string DecryptPassword(string passwordHex, bool useExtendedKey = true)
        {
            CspParameters cspParams = new CspParameters();
            RSACryptoServiceProvider rsaProvider;

            // load decrypting key from hard coded 
            if (useExtendedKey)
            {
                cspParams.KeyContainerName = _ImexSecExtKeyContainer;
                rsaProvider = new RSACryptoServiceProvider(4096, cspParams);
            }
            else
            {
                cspParams.KeyContainerName = _ImexSecKeyContainer;
                rsaProvider = new RSACryptoServiceProvider(cspParams);
            }
            
            var encryptedBytes = DestinationDirectoryPathAndCredentials.FromHexString(passwordHex);
            var decryptedBytes = rsaProvider.Decrypt(encryptedBytes, true);
            return System.Text.Encoding.Unicode.GetString(decryptedBytes);
        }
    }

    public static class ImexSetupHelperFunction
    {
        /// <summary>
        /// FileName uses the file-name set, which also rejects path separators and ':'. FolderName
        /// adds ':' to the path set and strips a leading backslash. RootDirectory keeps ':' so that
        /// drive letters survive.
        /// </summary>
        public enum RemoveModus { FileName, FolderName, RootDirectory };

        /// <summary>
        /// Remove all invalid signs from a String which contains a file path or a folder path. It remove also invalid
        /// whitespaces and double slashes at the beginning and by a path.
        /// </summary>
        /// <param name="pattern">The String contains the path.</param>
        /// <param name="Modus">Specifies whether a file path or directory path was passed..</param>
        /// <param name="ReplaceChar">The invalid sign will replaced be this char.</param>
        public static string RemoveInvalidSigns(string pattern, RemoveModus Modus, char ReplaceChar = '\0' )
        {
            if (string.IsNullOrEmpty(pattern))
                return string.Empty;

            char[] InvalidCharArray;
            switch (Modus)
            {
                case RemoveModus.FileName:
                    InvalidCharArray = System.IO.Path.GetInvalidFileNameChars();
                    break;
                case RemoveModus.FolderName:
                    InvalidCharArray = System.IO.Path.GetInvalidPathChars();
                    string temp = new string(InvalidCharArray);
                    temp += ":";
                    InvalidCharArray = temp.ToCharArray();
                    break;
                case RemoveModus.RootDirectory:
                    InvalidCharArray = System.IO.Path.GetInvalidPathChars();
                    break;
                default:
                    InvalidCharArray = new char[0];
                    break;
            }

            string newPattern = "";
            char Temp;
            int index = 0;
            // Invalid characters before the first valid one are dropped even when a ReplaceChar is
            // given; an input made only of invalid characters returns an empty string.
            for (; index < pattern.Length && InvalidCharArray.Contains(pattern[index]); index++)
            { continue; }

            if (index >= pattern.Length)
                return newPattern;

            // Temp tracks the last valid character written, never a replacement character; it
            // drives both the backslash collapsing and the space trimming below.
            Temp = pattern[index];
            newPattern += Temp.ToString();
            while (++index < pattern.Length)
            {
                if (InvalidCharArray.Contains(pattern[index]))
                {
                    // The default ReplaceChar '\0' means the invalid character is simply dropped.
                    if (ReplaceChar != '\0')
                        newPattern += ReplaceChar.ToString();
                }
                else if (!(pattern[index] == '\\' && Temp == '\\' ) || (Modus == RemoveModus.RootDirectory && newPattern.Length == 1))
                {
                    // Spaces right before a separator are trimmed, so the plain text dir, two
                    // spaces, \x becomes dir\x.
                    if (pattern[index] == '\\' && Temp == ' ')
                        newPattern = newPattern.TrimEnd(new char[] { ' ' });
                    newPattern += pattern[index].ToString();
                    Temp = pattern[index];
                }
            }

            // newPattern is never empty here, because the first valid character is always written;
            // in FolderName mode one leading backslash is removed.
            if (Modus == RemoveModus.FolderName && newPattern[0] == '\\')
                newPattern = newPattern.Remove(0, 1);

            // Trailing spaces are trimmed for folder and root paths only; FileName results keep
            // them.
            if (RemoveModus.FolderName == Modus || RemoveModus.RootDirectory == Modus)
            {
                if (newPattern.EndsWith(" "))
                    return newPattern.TrimEnd(new char[] { ' ' });
                else
                    return newPattern;
            }
            else
                return newPattern;
        }
    }
}
