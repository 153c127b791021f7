using IR.Integriti.Integration.Interface;

namespace GeutebruckPlugin.PluginDescription
{
    /// <summary>The host's configured actions that run the plug-in's methods.</summary>
    public static class RegisterHandlerAction
    {
        public static void RegisterActions(IPluginActionMap actionMap, GeutebruckPluginDescription plugin)
        {
            actionMap.Register("Refresh Device", plugin.RefreshDevice);
        }
    }
}
