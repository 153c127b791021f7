namespace WpfPluginInterface
{
    public static class PluginDialogLoader
    {
        /// <summary>
        /// Creates the settings-form factory for the native media plug-in loader.
        /// </summary>
        public static Ellevia.IPluginSettingsFormCreator LoadPlugins()
        {
            return new PluginSettingsFormCreator();
        }

        private sealed class PluginSettingsFormCreator : Ellevia.IPluginSettingsFormCreator
        {
        }
    }
}
