/*
 * Provides registry data from a file on disk instead of a live connection. The constructor loads
 * the whole file into one root registry, or leaves it empty if the file does not exist. Each
 * Get*Registry method builds its own registry object on first call by cloning one named section of
 * that root ("Hardware", "System" or "Software"). It caches that object in a field and returns the
 * same instance on every later call.
 */
using System;
using ALVEZO.Ellevia.Wrapper.DBI;
using System.IO;


namespace Ellevia.GSharedUtilitiesNET
{
    partial class SimulatedManager : IGCoreObjectsManager
    {
        ElleviaRegistry setup;
        ElleviaRegistry software;
        ElleviaRegistry hardware;
        ElleviaRegistry registry = new ElleviaRegistry();

        public SimulatedManager(string registryFileName)
        {
            // A missing file is not an error: the root registry stays empty, and later clones
            // start from that empty root.
            if (File.Exists(registryFileName))
            {
                // LoadFile needs an out argument; the offset it reports is not used afterwards.
                long offset = 0;
                registry.LoadFile(registryFileName, out offset);
            }
        }

        public event EventHandler ConnectionChangeEvent;

        public event EventHandler ConfigControlChangeEvent;

        public event EventHandler SystemSettingsChangedEvent;

        public ElleviaRegistry GetHardwareRegistry(string connectionAlias = null)
        {
            // Lazy creation: the clone is taken only once, so a caller that edits the returned
            // object sees its own edits on the next call.
            if (hardware == null)
            {
                hardware = new ElleviaRegistry();
                registry.Clone(hardware, "Hardware");
            }
            return hardware;
        }

        public ElleviaRegistry GetSetupRegistry(string connectionAlias = null)
        {
            if (setup == null)
            {
                setup = new ElleviaRegistry();
                registry.Clone(setup, "System");
            }
            return setup;
        }

        public ElleviaRegistry GetStreamingRegistry(string connectionAlias = null)
        {
            if (software == null)
            {
                software = new ElleviaRegistry();
                registry.Clone(software, "Software");
            }
            return software;
        }
    }

}
