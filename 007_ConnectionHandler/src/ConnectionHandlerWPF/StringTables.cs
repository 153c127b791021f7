/*
 * Loads a XAML resource dictionary of strings and supplies key names plus a static lookup for code
 * that needs a text outside of markup. Each key is built by putting "str_Coh_" in front of a short
 * name. Each private _str_ constant is mirrored by a public Message_ constant with the same value,
 * which callers pass to GetString. GetString reads from one shared instance created when the type
 * is first initialized, so the dictionary is parsed once. Its entries must carry the same key
 * strings as these constants, or lookups come back without text.
 */
using System;
using System.Windows;

namespace ConnectionHandlerWPF
{
    /// <summary>
    /// Interaktionslogik für StringTables.xaml
    /// </summary>
    public partial class StringTables : ResourceDictionary
    {
        /// <summary>
        /// InitializeComponent loads the entries declared in the matching XAML into this
        /// dictionary; without it the indexer used by GetString would find nothing.
        /// </summary>
        public StringTables()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Created by the static field initializer when the type is first used, which runs the
        /// constructor and parses the XAML once. Every GetString call reads from this single
        /// instance and not from the application's resources, so a different dictionary merged
        /// elsewhere does not change what GetString returns.
        /// </summary>
        private static StringTables _Instance = new StringTables();

        /// <summary>
        /// Shared by every key below; for example, the prefix plus "OK" gives the key "str_Coh_OK".
        /// Changing it renames every key at once, and the XAML entries would have to follow.
        /// </summary>
        private const string StringTables_Key_Prefix = "str_Coh_";

        /// <summary>
        /// Each pair follows one pattern: a private _str_ constant built from the prefix and a
        /// public Message_ alias with the identical value. Because both are const, the
        /// concatenation happens at compile time and callers in other assemblies embed the literal,
        /// so they must be rebuilt if a key changes.
        /// </summary>
        const string _str_LoginDialogHeaderText = StringTables_Key_Prefix + "LoginDialogHeaderText";
        public const string Message_LoginDialogHeaderText = _str_LoginDialogHeaderText;

        const string _str_HeaderConnections = StringTables_Key_Prefix + "HeaderConnections";
        public const string Message_HeaderConnections = _str_HeaderConnections;

        const string _str_HeaderSettings = StringTables_Key_Prefix + "HeaderSettings";
        public const string Message_HeaderSettings = _str_HeaderSettings;

        const string _str_HeaderBrowser = StringTables_Key_Prefix + "HeaderBrowser";
        public const string Message_HeaderBrowser = _str_HeaderBrowser;

        /// <summary>
        /// Only the key string matters to GetString; the constant names here are labels for callers
        /// and carry no meaning at lookup, and two constants with equal key strings would return
        /// the same entry.
        /// </summary>
        const string _str_ConnectFailed = StringTables_Key_Prefix + "ConnectFailed";
        public const string Message_ConnectFailed = _str_ConnectFailed;

        const string _str_NoUserRights = StringTables_Key_Prefix + "NoUserRights";
        public const string Message_NoUserRights = _str_NoUserRights;

        const string _str_LicenseLimitExceeded = StringTables_Key_Prefix + "LicenseLimitExceeded";
        public const string Message_LicenseLimitExceeded = _str_LicenseLimitExceeded;

        const string _str_UnknownUser = StringTables_Key_Prefix + "UnknownUser";
        public const string Message_UnknownUser = _str_UnknownUser;

        const string _str_ConnectionLimitExceeded = StringTables_Key_Prefix + "ConnectionLimitExceeded";
        public const string Message_ConnectionLimitExceeded = _str_ConnectionLimitExceeded;

        const string _str_ContentEncrypted = StringTables_Key_Prefix + "ContentEncrypted";
        public const string Message_ContentEncrypted = _str_ContentEncrypted;

        /// <summary>
        /// The GBF keys keep the abbreviation as it stands in both the constant name and the key,
        /// giving for example "str_Coh_GBFFileEmpty".
        /// </summary>
        const string _str_GBFGenericError = StringTables_Key_Prefix + "GBFGenericError";
        public const string Message_GBFGenericError = _str_GBFGenericError;

        const string _str_GBFFileEmpty = StringTables_Key_Prefix + "GBFFileEmpty";
        public const string Message_GBFFileEmpty = _str_GBFFileEmpty;

        const string _str_GBFInvalidFileVersion = StringTables_Key_Prefix + "GBFInvalidFileVersion";
        public const string Message_GBFInvalidFileVersion = _str_GBFInvalidFileVersion;

        const string _str_ConnectionInProgress = StringTables_Key_Prefix + "ConnectionInProgress";
        public const string Message_ConnectionInProgress = _str_ConnectionInProgress;

        const string _str_LoginRequired = StringTables_Key_Prefix + "LoginRequired";
        public const string Message_LoginRequired = _str_LoginRequired;

        const string _str_ServerUnlicensed = StringTables_Key_Prefix + "ServerUnlicensed";
        public const string Message_ServerUnlicensed = _str_ServerUnlicensed;

        const string _str_ClientSignInvalid = StringTables_Key_Prefix + "ClientSignInvalid";
        public const string Message_ClientSignInvalid = _str_ClientSignInvalid;

        const string _str_UnknownError = StringTables_Key_Prefix + "UnknownError";
        public const string Message_UnknownError = _str_UnknownError;

        const string _str_OK = StringTables_Key_Prefix + "OK";
        public const string Message_OK = _str_OK;

        const string _str_SecondUserRequired = StringTables_Key_Prefix + "SecondUserRequired";
        public const string Message_SecondUserRequired = _str_SecondUserRequired;

        /// <summary>
        /// In these keys the part after the prefix matches the constant name after Message_, so a
        /// missing entry can be found by searching the XAML for the same name.
        /// </summary>
        const string _str_AliasNameRequired = StringTables_Key_Prefix + "AliasNameRequired";
        public const string Message_AliasNameRequired = _str_AliasNameRequired;

        const string _str_EqualAliasDetected = StringTables_Key_Prefix + "EqualAliasDetected";
        public const string Message_EqualAliasDetected = _str_EqualAliasDetected;

        const string _str_AddressRequired = StringTables_Key_Prefix + "AddressRequired";
        public const string Message_AddressRequired = _str_AddressRequired;

        /// <summary>
        /// The scb keys form one set, and dummy_ServerConnectionBandwidth is a key like any other;
        /// its text, like the rest, comes only from the XAML.
        /// </summary>
        const string _str_dummy_ServerConnectionBandwidth = StringTables_Key_Prefix + "dummy_ServerConnectionBandwidth";
        public const string Message_dummy_ServerConnectionBandwidth = _str_dummy_ServerConnectionBandwidth;

        const string _str_scbDefault = StringTables_Key_Prefix + "scbDefault";
        public const string Message_scbDefault = _str_scbDefault;

        const string _str_scbDSLHighSpeed = StringTables_Key_Prefix + "scbDSLHighSpeed";
        public const string Message_scbDSLHighSpeed = _str_scbDSLHighSpeed;

        const string _str_scbDSLLowSpeed = StringTables_Key_Prefix + "scbDSLLowSpeed";
        public const string Message_scbDSLLowSpeed = _str_scbDSLLowSpeed;

        const string _str_scbDSLMediumSpeed = StringTables_Key_Prefix + "scbDSLMediumSpeed";
        public const string Message_scbDSLMediumSpeed = _str_scbDSLMediumSpeed;

        const string _str_scbISDNOrAnalog = StringTables_Key_Prefix + "scbISDNOrAnalog";
        public const string Message_scbISDNOrAnalog = _str_scbISDNOrAnalog;

        const string _str_scbLan100MBit = StringTables_Key_Prefix + "scbLan100MBit";
        public const string Message_scbLan100MBit = _str_scbLan100MBit;

        const string _str_scbLan10GBit = StringTables_Key_Prefix + "scbLan10GBit";
        public const string Message_scbLan10GBit = _str_scbLan10GBit;

        const string _str_scbLan10MBit = StringTables_Key_Prefix + "scbLan10MBit";
        public const string Message_scbLan10MBit = _str_scbLan10MBit;

        const string _str_scbLan1GBit = StringTables_Key_Prefix + "scbLan1GBit";
        public const string Message_scbLan1GBit = _str_scbLan1GBit;

        /// <summary>
        /// The ca keys are likewise one set; the key strings are identifiers only and say nothing
        /// by themselves about what a connection uses.
        /// </summary>
        const string _str_caDefault = StringTables_Key_Prefix + "caDefault";
        public const string Message_caDefault = _str_caDefault;

        const string _str_caNone = StringTables_Key_Prefix + "caNone";
        public const string Message_caNone = _str_caNone;

        const string _str_caAES256 = StringTables_Key_Prefix + "caAES256";
        public const string Message_caAES256 = _str_caAES256;

        const string _str_caSalsa = StringTables_Key_Prefix + "caSalsa";
        public const string Message_caSalsa = _str_caSalsa;

        /// <summary>
        /// From here the co keys cover commands and field labels. A key with a Hint suffix pairs
        /// with a label key of the same stem, for example coAliasName and coAliasNameHint.
        /// </summary>
        const string _str_coNew = StringTables_Key_Prefix + "coNew";
        public const string Message_coNew = _str_coNew;

        const string _str_coDelete = StringTables_Key_Prefix + "coDelete";
        public const string Message_coDelete = _str_coDelete;

        const string _str_coImport = StringTables_Key_Prefix + "coImport";
        public const string Message_coImport = _str_coImport;

        const string _str_coExport = StringTables_Key_Prefix + "coExport";
        public const string Message_coExport = _str_coExport;

        const string _str_coConnect = StringTables_Key_Prefix + "coConnect";
        public const string Message_coConnect = _str_coConnect;

        const string _str_coDisconnect = StringTables_Key_Prefix + "coDisconnect";
        public const string Message_coDisconnect = _str_coDisconnect;

        const string _str_coLoadGBF = StringTables_Key_Prefix + "coLoadGBF";
        public const string Message_coLoadGBF = _str_coLoadGBF;

        const string _str_coRemoveGBF = StringTables_Key_Prefix + "coRemoveGBF";
        public const string Message_coRemoveGBF = _str_coRemoveGBF;

        const string _str_coAliasName = StringTables_Key_Prefix + "coAliasName";
        public const string Message_coAliasName = _str_coAliasName;

        const string _str_coAliasNameHint = StringTables_Key_Prefix + "coAliasNameHint";
        public const string Message_coAliasNameHint = _str_coAliasNameHint;

        const string _str_coComputerName = StringTables_Key_Prefix + "coComputerName";
        public const string Message_coComputerName = _str_coComputerName;

        const string _str_coComputerNameHint = StringTables_Key_Prefix + "coComputerNameHint";
        public const string Message_coComputerNameHint = _str_coComputerNameHint;

        const string _str_coUserName = StringTables_Key_Prefix + "coUserName";
        public const string Message_coUserName = _str_coUserName;

        const string _str_coUserNameHint = StringTables_Key_Prefix + "coUserNameHint";
        public const string Message_coUserNameHint = _str_coUserNameHint;

        const string _str_coPassword = StringTables_Key_Prefix + "coPassword";
        public const string Message_coPassword = _str_coPassword;

        const string _str_coPasswordHint = StringTables_Key_Prefix + "coPasswordHint";
        public const string Message_coPasswordHint = _str_coPasswordHint;
        const string _str_coRepeatPassword = StringTables_Key_Prefix + "coRepeatPassword";
        public const string Message_coRepeatPassword = _str_coRepeatPassword;

        const string _str_coGroupHint = StringTables_Key_Prefix + "coGroupHint";
        public const string Message_coGroupHint = _str_coGroupHint;

        /// <summary>
        /// The constant name and the key part differ here: Message_coGroupPassword resolves to
        /// "str_Coh_coGroup", so the XAML entry must use that key, not coGroupPassword.
        /// </summary>
        const string _str_coGroupPassword = StringTables_Key_Prefix + "coGroup";
        public const string Message_coGroupPassword = _str_coGroupPassword;

        const string _str_coSavePassword = StringTables_Key_Prefix + "coSavePassword";
        public const string Message_coSavePassword = _str_coSavePassword;

        const string _str_coDontSavePassword = StringTables_Key_Prefix + "coDontSavePassword";
        public const string Message_coDontSavePassword = _str_coDontSavePassword;

        const string _str_coDisableSavePassword = StringTables_Key_Prefix + "coDisableSavePassword";
        public const string Message_coDisableSavePassword = _str_coDisableSavePassword;

        const string _str_coNoUserChange = StringTables_Key_Prefix + "coNoUserChange";
        public const string Message_coNoUserChange = _str_coNoUserChange;

        const string _str_coAutoConnect = StringTables_Key_Prefix + "coAutoConnect";
        public const string Message_coAutoConnect = _str_coAutoConnect;

        const string _str_coReconnect = StringTables_Key_Prefix + "coReconnect";
        public const string Message_coReconnect = _str_coReconnect;

        const string _str_coDescription = StringTables_Key_Prefix + "coDescription";
        public const string Message_coDescription = _str_coDescription;

        const string _str_coDescriptionHint = StringTables_Key_Prefix + "coDescriptionHint";
        public const string Message_coDescriptionHint = _str_coDescriptionHint;

        const string _str_coCryptAlgo = StringTables_Key_Prefix + "coCryptAlgo";
        public const string Message_coCryptAlgo = _str_coCryptAlgo;

        const string _str_coPing = StringTables_Key_Prefix + "coPing";
        public const string Message_coPing = _str_coPing;

        const string _str_coCheckConnection = StringTables_Key_Prefix + "coCheckConnection";
        public const string Message_coCheckConnection = _str_coCheckConnection;

        const string _str_coBrowse = StringTables_Key_Prefix + "coBrowse";
        public const string Message_coBrowse = _str_coBrowse;

        /// <summary>
        /// The fc, oc and si keys hold info and header texts. The si close-connection texts come in
        /// pairs whose InfoText and HeaderText keys share a stem, for example
        /// siCloseConnectionInfoText and siCloseConnectionHeaderText.
        /// </summary>
        const string _str_fcInfoText = StringTables_Key_Prefix + "fcInfoText";
        public const string Message_fcInfoText = _str_fcInfoText;

        const string _str_ocInfoText = StringTables_Key_Prefix + "ocInfoText";
        public const string Message_ocInfoText = _str_ocInfoText;

        const string _str_siInfoText = StringTables_Key_Prefix + "siInfoText";
        public const string Message_siInfoText = _str_siInfoText;

        const string _str_siCloseAllConnectionsInfoText = StringTables_Key_Prefix + "siCloseAllConnectionsInfoText";
        public const string Message_siCloseAllConnectionsInfoText = _str_siCloseAllConnectionsInfoText;

        const string _str_siCloseConnectionInfoText = StringTables_Key_Prefix + "siCloseConnectionInfoText";
        public const string Message_siCloseConnectionInfoText = _str_siCloseConnectionInfoText;

        const string _str_siCloseAllConnectionsHeaderText = StringTables_Key_Prefix + "siCloseAllConnectionsHeaderText";
        public const string Message_siCloseAllConnectionsHeaderText = _str_siCloseAllConnectionsHeaderText;

        const string _str_siCloseConnectionHeaderText = StringTables_Key_Prefix + "siCloseConnectionHeaderText";
        public const string Message_siCloseConnectionHeaderText = _str_siCloseConnectionHeaderText;

        const string _str_fcErrorHeaderText = StringTables_Key_Prefix + "fcErrorHeaderText";
        public const string Message_fcErrorHeaderText = _str_fcErrorHeaderText;

        const string _str_fcInvalidHeaderText = StringTables_Key_Prefix + "fcInvalidHeaderText";
        public const string Message_fcInvalidHeaderText = _str_fcInvalidHeaderText;

        const string _str_fcChangedHeaderText = StringTables_Key_Prefix + "fcChangedHeaderText";
        public const string Message_fcChangedHeaderText = _str_fcChangedHeaderText;

        const string _str_fcFailedHeaderText = StringTables_Key_Prefix + "fcFailedHeaderText";
        public const string Message_fcFailedHeaderText = _str_fcFailedHeaderText;

        const string _str_fcConnectionWizardHeaderText = StringTables_Key_Prefix + "fcConnectionWizardHeaderText";
        public const string Message_fcConnectionWizardHeaderText = _str_fcConnectionWizardHeaderText;

        /// <summary>
        /// Names and keys part again: Message_OKText maps to "str_Coh_maOK" and Message_CancelText
        /// to "str_Coh_maCancel". Message_OKText is also a separate key from Message_OK, which is
        /// "str_Coh_OK".
        /// </summary>
        const string _str_maOKText = StringTables_Key_Prefix + "maOK";
        public const string Message_OKText = _str_maOKText;

        const string _str_maCancelText = StringTables_Key_Prefix + "maCancel";
        public const string Message_CancelText = _str_maCancelText;


        /// <summary>
        /// coAdd stands apart from the other co keys but follows the same pattern, giving
        /// "str_Coh_coAdd".
        /// </summary>
        const string _str_coAdd = StringTables_Key_Prefix + "coAdd";
        public const string Message_coAdd = _str_coAdd;

        /// <summary>
        /// Looks Key up in the shared dictionary and casts the result with as, so an entry whose
        /// value is not a string yields null rather than an exception. Any exception from the
        /// lookup is caught and turns into String.Empty, so callers may get null or an empty string
        /// instead of a failure and should handle both. Pass one of the Message_ constants; any
        /// other string is looked up exactly as given.
        /// </summary>
        public static string GetString(string Key)
        {
            string strMessage;

            try
            {
                strMessage = _Instance[Key] as string;
            }
            catch (Exception)
            {
                // Catching every exception keeps a text lookup from breaking the code that asked
                // for it, but the cause is discarded here.
                strMessage = String.Empty;
            }

            return strMessage;
        }
    }
}
