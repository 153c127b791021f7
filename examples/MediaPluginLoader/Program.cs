// Does the native media plug-in loader's part for part 004: loads the assembly, reaches the private static
// PluginFormHandler by name and prints the settings-form factory it hands back.
using System;
using System.Reflection;

namespace MediaPluginLoaderExample
{
    internal static class Program
    {
        private static int Main()
        {
            var assembly = Assembly.Load("MediaPluginLoaderNet");
            var handler = assembly.GetType("MediaPluginLoaderNet.PluginDialogMain")
                .GetMethod("PluginFormHandler", BindingFlags.NonPublic | BindingFlags.Static);
            var args = new object[1];
            handler.Invoke(null, args);
            if (args[0] == null)
            {
                Console.WriteLine("PluginFormHandler returned no factory");
                return 1;
            }
            Console.WriteLine("PluginFormHandler returned " + args[0].GetType().FullName);
            foreach (var type in args[0].GetType().GetInterfaces())
                Console.WriteLine("  implements " + type.FullName);
            return 0;
        }
    }
}
