using System;
using System.Windows;
using System.Windows.Media;

namespace SAMControls
{
    /// <summary>
    /// The texts of the licence page (StringResources.xaml) and its state images (the bitmaps of
    /// Properties/Resources.resx).
    /// </summary>
    public partial class StringResources : ResourceDictionary
    {
        public StringResources()
        {
            InitializeComponent();
        }

        private static StringResources _Instance = new StringResources();

        private const string StringResources_Key_Prefix = "str_SoftDongle_";

        const string _str_SMISuccessfully = StringResources_Key_Prefix + "smi_successfully";
        public const string Message_SMISuccessfully = _str_SMISuccessfully;

        const string _str_SMIFailed = StringResources_Key_Prefix + "smi_failed";
        public const string Message_SMIFailed = _str_SMIFailed;

        const string _str_SMASuccessfully = StringResources_Key_Prefix + "sma_successfully";
        public const string Message_SMASuccessfully = _str_SMASuccessfully;

        const string _str_SMAFailed = StringResources_Key_Prefix + "sma_failed";
        public const string Message_SMAFailed = _str_SMAFailed;

        /// <summary>
        /// The text stored under Key; null for an unknown key, String.Empty when the lookup fails.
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
                strMessage = String.Empty;
            }

            return strMessage;
        }

        /// <summary>
        /// The state image for img_OK, img_Warning, img_Error or img_Working; null for any other key.
        /// </summary>
        public static ImageSource GetImageSource(string Key)
        {
            System.Drawing.Bitmap Image;
            switch (Key)
            {
                case "img_OK": Image = Properties.Resources.StateActive_16_enabled; break;
                case "img_Warning": Image = Properties.Resources.StateWarning_16_enabled; break;
                case "img_Error": Image = Properties.Resources.StateAlarm_16_enabled; break;
                case "img_Working": Image = Properties.Resources.StateInformation_16_enabled; break;
                default: return null;
            }
            return BitmapConversion.BitmapToBitmapSource(Image);
        }
    }
}
