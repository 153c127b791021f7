/*
 * Internal contract for adding plugins for detected hardware. It takes a core-objects manager,
 * reports whether registry writes are possible, and checks whether plugin DLLs are loaded.
 */
using System.Runtime.CompilerServices;
using Ellevia.GSharedUtilitiesNET;

namespace MediaChannelWizard.Config
{
    internal interface IPluginCreator
    {
        void SetManagerObject(IGCoreObjectsManager manager);

        bool WriteToRegistryPossible();

        void AddPlugin(DetectedHardware Camera);

        bool IsPluginDllLoaded(DetectedHardware Camera);
        bool IsPluginDllLoaded(string pluginName);
    }
}
