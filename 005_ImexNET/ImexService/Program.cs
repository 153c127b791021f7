/*
 * Runs the image export service as a console program until Ctrl+C. Main reads the setup, builds
 * the service, a destination watcher that reports through the service's SendAction, and a network
 * setup channel, then connects. New setups arrive from two sources, a change to the setup file and
 * a setup received on the channel; both go through one apply step under a lock that re-inits the
 * service, reconnects it when Init returns true, and updates the watcher and the destination
 * credentials. The main loop polls the channel twice a second and writes a received setup to the
 * file before applying it.
 */
using System;
using System.IO;
using System.Threading;

namespace ImexNET
{
    /// <summary>
    /// Starts the image export service: reads the setup, connects to the server, watches the
    /// destination's capacity, listens on the setup channel and applies new setups until stopped.
    /// </summary>
    static class Program
    {
        static int Main()
        {
            // Only category and message are printed; level and line break are ignored.
            IMEXDebug.OnImexDebugOutput += (message, level, category, lineBreak) => Console.WriteLine(category + ": " + message);
            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.ConsoleTraceListener());
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Ellevia"));
            Imex_SetupData setup = ImexSetupHelper.ReadSetup();
            // With no readable setup nothing is started and the exit code is 1.
            if (setup == null)
            {
                Console.Error.WriteLine("The setup file can't be read.");
                return 1;
            }

            using (ImexService service = new ImexService(setup))
            using (DirectoryWatcher.DirectoryWatcher watcher = new DirectoryWatcher.DirectoryWatcher(setup.DestinationSettings(), service.SendAction))
            using (NetworkConnection setupChannel = new NetworkConnection())
            {
                // The file watcher's handler runs on another thread than the main loop, so the
                // lock keeps two applies from interleaving.
                object setupLock = new object();
                Action<Imex_SetupData> apply = newSetup =>
                {
                    lock (setupLock)
                    {
                        // The captured setup is replaced, so the main loop's next GetReceivedSetup
                        // starts from the newest one.
                        setup = newSetup;
                        // Changed connection settings connect anew.
                        if (service.Init(newSetup))
                        {
                            service.DisconnectFromServer(false);
                            service.ConnectToServer("");
                        }
                        watcher.UpdateImexSetup(newSetup);
                        ConnectDestination(setupChannel, newSetup);
                    }
                };
                // The first Init's result is ignored: the service connects whatever it returns.
                service.Init(setup);
                service.ConnectToServer("");
                ConnectDestination(setupChannel, setup);
                setupChannel.StartListeningAtConfigPort();

                using (FileSystemWatcher setupFile = ImexSetupHelper.InitSetupWatcher((s, e) =>
                {
                    // A file that can't be read leaves the current setup in place.
                    Imex_SetupData read = ImexSetupHelper.ReadSetup();
                    if (read != null) apply(read);
                }))
                {
                    bool stop = false;
                    // Cancelling the key press keeps the process alive, so the loop ends and the
                    // using blocks dispose everything.
                    Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop = true; };
                    Console.WriteLine("Image export service running; Ctrl+C stops it.");
                    while (!stop)
                    {
                        // The 500 ms wait returns false on timeout, so stop is checked at least
                        // twice a second.
                        if (!setupChannel.NewDataAvailable.WaitOne(500))
                            continue;
                        // Reset comes before the read, so a signal set while the setup is read is
                        // kept for the next pass.
                        setupChannel.NewDataAvailable.Reset();
                        Imex_SetupData received = setupChannel.GetReceivedSetup(setup);
                        if (received != null)
                        {
                            ImexSetupHelper.WriteSetup(received);
                            // The setup is read back from the file it was written to; if that read
                            // fails, the received setup is applied as it came.
                            apply(ImexSetupHelper.ReadSetup() ?? received);
                        }
                    }
                }
                setupChannel.StopListeningAtConfigPort();
            }
            return 0;
        }

        /// <summary>
        /// The setup channel's credentials test goes on from the network destination in use.
        /// </summary>
        static void ConnectDestination(NetworkConnection setupChannel, Imex_SetupData setup)
        {
            // Only network destinations whose output directory carries credentials are connected;
            // an IOException is printed and the service goes on, other exceptions propagate.
            if (setup.DestinationSettings().Type == ImexService_DestinationSettings.DestinationType.Network
                && setup.DestinationSettings().OutputDirectory is DestinationDirectoryPathAndCredentials credentials)
            {
                try
                {
                    setupChannel.ConnectToDestinationDirectory(credentials);
                }
                catch (IOException e)
                {
                    Console.Error.WriteLine(e.Message);
                }
            }
        }
    }
}
