/*
 * Fills an out parameter with the settings-form creator returned by the WPF plugin dialog loader.
 */
namespace MediaPluginLoaderNet
{
    public static class PluginDialogMain
    {
        private static void PluginFormHandler(out Ellevia.IPluginSettingsFormCreator creator)
        {
            creator = WpfPluginInterface.PluginDialogLoader.LoadPlugins();
        }
    }
}
