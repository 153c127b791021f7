/*
 * Tracks which global numbers and names are already taken by media channels in the registry, finds
 * the stream of the IPC Finding plugin, and connects the wizard's main control to the registry.
 * RegistrySettings fills two static sorted sets from a configuration object built on either a core
 * objects manager or a registry. Its lookup, reserve and free methods then work only on those
 * sets, so Initialize must run first. MediaChannelWizardMain stores whichever manager or server
 * connection it is given, hands it to the shared global model and has that model read its data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using Ellevia.GSharedUtilitiesNET.Extensions;
using MediaChannelWizard.Models;

namespace MediaChannelWizard
{
    /// <summary>
    /// Thrown when FindIPCFindingStreamId finds no matching stream.
    /// </summary>
    public class RegistryMacroFunctionsException : Exception
    {
        public RegistryMacroFunctionsException(string description)
            : base(description)
        {

        }
    }

    class RegistrySettings
    {
        public RegistrySettings()
        {
        }
        /// <summary>
        /// We will need to cache the connection, so we will be able to read the information
        /// about the media channel objects
        /// </summary>
        private Ellevia.GSharedUtilitiesNET.GSetConfigurationObject config;
        /// <summary>
        /// Static, so every RegistrySettings instance shares these sets; they stay null until
        /// Initialize runs, and the public lookups throw before then.
        /// </summary>
        private static SortedSet<long> reservedGlobalNumbers;
        private static SortedSet<string> reservedChannelNames;

        public bool IsChannelNameInternAvailable(string value)
        {
            return !reservedChannelNames.Contains(value);
        }

        /// <summary>
        /// With ReserveAndReturn the found number is added to the set, so the next call returns a
        /// different one; other modes leave the set unchanged and repeated calls return the same
        /// value.
        /// </summary>
        public long GetNextValidGlobalNumber(GlobalNumberMode mode)
        {
            long result = InternalGetNextValidGlobalNumber();

            if ((result > 0) && (mode == GlobalNumberMode.ReserveAndReturn))
            {
                reservedGlobalNumbers.Add(result);
            }

            return result;
        }

        public bool FreeGlobalNumber(long reservedNumber)
        {
            return reservedGlobalNumbers.Remove(reservedNumber);
        }

        public bool IsGlobalNumberAvailable(long value)
        {
            return !reservedGlobalNumbers.Contains(value);
        }

        public bool ReserveGlobalNumber(long number)
        {
            return reservedGlobalNumbers.Add(number);
        }

        /// <summary>
        /// Returns one past the first number followed by a gap, or one past the largest: {1, 2, 5}
        /// gives 3, {1, 2} gives 3, and {3, 4} gives 5, since numbers below the smallest reserved
        /// one are never tried; an empty set gives 1.
        /// </summary>
        private long InternalGetNextValidGlobalNumber()
        {
            if (reservedGlobalNumbers != null)
            {
                if (reservedGlobalNumbers.Count == 0)
                {
                    return 1;
                }
                
                long prev = 0;

                foreach (var number in reservedGlobalNumbers)
                {
                    if (prev > 0)
                    {
                        var diff = number - prev;

                        if (diff > 1)
                        {
                            return prev + 1;
                        }
                    }

                    prev = number;
                }

                return prev + 1;
            }

            throw new Exception("Media channel wizard getValidGlobalNumber failed");
        }

        /// <summary>
        /// Config and both sets are created only on this instance's first call; a later call
        /// re-reads the same config into the existing sets, where SortedSet ignores duplicates,
        /// while a first call on another instance replaces the shared sets.
        /// </summary>
        public void Initialize(Ellevia.GSharedUtilitiesNET.IGCoreObjectsManager manager)
        {
            if (config == null)
            {
                config = new Ellevia.GSharedUtilitiesNET.GSetConfigurationObject(manager);
                reservedGlobalNumbers = new SortedSet<long>();
                reservedChannelNames = new SortedSet<string>();
            }

            foreach (var mediachannel in config.MediaChannels)
            {                
                if (mediachannel.GlobalNumber > 0)
                {
                    reservedGlobalNumbers.Add(mediachannel.GlobalNumber);
                }

                reservedChannelNames.Add(mediachannel.Name);
                Console.WriteLine(mediachannel.GlobalNumber);
            }

            // Hardware module names are reserved too, so IsChannelNameInternAvailable reports them
            // as taken.
            foreach (var hwModule in config.HardwareModules)
            {
                reservedChannelNames.Add(hwModule.Name);
            }
        }

        public void Initialize(ALVEZO.Ellevia.Wrapper.DBI.ElleviaRegistry registry)
        {
            if (config == null)
            {
                config = new Ellevia.GSharedUtilitiesNET.GSetConfigurationObject(registry);
                reservedGlobalNumbers = new SortedSet<long>();
                reservedChannelNames = new SortedSet<string>();
            }

            foreach (var mediachannel in config.MediaChannels)
            {
                if (mediachannel.GlobalNumber > 0)
                {
                    reservedGlobalNumbers.Add(mediachannel.GlobalNumber);
                }

                reservedChannelNames.Add(mediachannel.Name);
                Console.WriteLine(mediachannel.GlobalNumber);
            }

            foreach (var hwModule in config.HardwareModules)
            {
                reservedChannelNames.Add(hwModule.Name);
            }
        }
    }

    /// <summary>
    /// Registry macro functions
    /// </summary>
    public class RegistryMacroFunctions
    {
        /// <summary>
        /// For each streamlist node, SubNode yields its physicalsource child if present, and it
        /// matches when that child's serialnumber contains IPC Finding; a missing node or value
        /// gives no match rather than an error.
        /// </summary>
        public static long FindIPCFindingStreamId(ALVEZO.Ellevia.Wrapper.DBI.ElleviaRegistry streamRegistry)
        {
            var result = from subNodes in streamRegistry.SubNodes("streamlist")
                         let source = subNodes.SubNode("physicalsource")
                         where source.Any(n => n.ReadSafeString("serialnumber").Contains("IPC Finding"))
                         select (subNodes.ReadInt64("streamID"));

            if (result.Count() > 0)
            {
                return result.First();
            }

            throw new RegistryMacroFunctionsException("FindIPCFindingStreamId - finding plugin not found");
        }
    }

    public partial class MediaChannelWizardMain : System.Windows.Controls.UserControl, Ellevia.GSharedUtilitiesNET.IGcoreObjectsHandler
    {
        public MediaChannelWizardMain()
        {
            InitializeComponent();

            MediaChannelWizard.Models.MediaChannelWizardModel model = MediaChannelWizardModel.Global;
            this.DataContext = model;
        }

        private Ellevia.GSharedUtilitiesNET.IGCoreObjectsManager _manager;
        private ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer _connection;

        /// <summary>
        /// Reads the wizard data from the registry, using the manager if set, otherwise the connection
        /// </summary>
        /// <returns>Result of the model's registry read</returns>
        async System.Threading.Tasks.Task<bool> ReadFromRegistry()
        {
            // Recreates the shared model if it was released, so the read below has an object to
            // call.
            if (MediaChannelWizardModel.Global == null)
            {
                MediaChannelWizard.Models.MediaChannelWizardModel.ReleaseGlobalSetToNullAndCreateNewOne();
            }

            // A manager takes precedence, even when a connection was set later.
            if (_manager != null)
            {
                return await MediaChannelWizardModel.Global.ReadFromRegistry(_manager);
            }

            return await MediaChannelWizardModel.Global.ReadFromRegistry(_connection);           
        }

        /// <summary>
        /// Being async void, callers cannot await the read or catch its errors; the model's
        /// connection comes from the manager before the read starts.
        /// </summary>
        public async void SetManagerObject(Ellevia.GSharedUtilitiesNET.IGCoreObjectsManager manager)
        {
            _manager = manager;
            MediaChannelWizardModel.Global.SetManagerObject(manager);
            MediaChannelWizardModel.Global.Connection = manager.GetElleviaServer(null);
            await ReadFromRegistry();
        }

        /// <summary>
        /// Called when the connection object is set
        /// </summary>
        /// <param name="connectionObject">Connection object</param>
        public async void SetManagerObject(ConnectionHandler.ConnectionObject connectionObject)
        {
            // CreateServerWrapper runs twice, so the field and the model each hold their own
            // ElleviaServer over the same handle; either may be null.
            _connection = CreateServerWrapper(connectionObject.Connection);
            MediaChannelWizardModel.Global.Connection = CreateServerWrapper(connectionObject.Connection);
            await ReadFromRegistry();
        }

        /// <summary>
        /// Returns null when the connection is missing or reports a zero server handle, otherwise
        /// wraps the handle it filled in.
        /// </summary>
        private ElleviaServer CreateServerWrapper(ConnectionHandler.IConnection connection)
        {
            if (connection != null)
            {
                IntPtr handle = IntPtr.Zero;
                connection.Get_ServerHandle(ref handle);

                if (handle != IntPtr.Zero)
                {
                    return new ElleviaServer(handle, false);
                }
            }

            return null;
        }
    }
}
