namespace Ellevia
{
    /// <summary>
    /// The settings-form factory handed to the native media plug-in loader.
    /// </summary>
    public interface IPluginSettingsFormCreator
    {
    }
}
