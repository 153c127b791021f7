using System;
using System.Windows;

namespace EventWizard
{
    /// <summary>
    /// The wizard's texts (StringTables.xaml), looked up by key.
    /// </summary>
    public partial class StringTables : ResourceDictionary
    {
        public StringTables()
        {
            InitializeComponent();
        }

        private static StringTables _Instance = new StringTables();

        /// <summary>
        /// The text under Key; null for an unknown key, empty when the lookup fails.
        /// </summary>
        public static string GetString(string Key)
        {
            try
            {
                return _Instance[Key] as string;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
    }
}
