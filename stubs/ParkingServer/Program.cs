// Starts the parking-server stand-in on the address and port of its settings (App.config, or the
// first two arguments) and reads commands from the console:
//   push <MessageName> [field=value ...]   sends an event to the connected clients
//   quit
using System;
using System.Configuration;
using System.Globalization;
using System.Net;

namespace ParkingServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Address"];
            int port = int.Parse(args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["Port"], CultureInfo.InvariantCulture);
            using (ParkingServer server = new ParkingServer(IPAddress.Parse(address), port))
            {
                server.Log += Console.WriteLine;
                server.Start();
                Console.WriteLine("parking server stand-in on {0}:{1}", address, server.Port);
                string line;
                while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
                {
                    string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length < 2 || words[0] != "push") continue;
                    Rec values = new Rec();
                    for (int i = 2; i < words.Length; i++)
                    {
                        string[] kv = words[i].Split(new[] { '=' }, 2);
                        int n;
                        values[kv[0]] = kv.Length < 2 ? "" : int.TryParse(kv[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out n) ? (object)n : kv[1];
                    }
                    try { Console.WriteLine("pushed to {0} client(s)", server.Push(words[1], values)); }
                    catch (Exception e) { Console.WriteLine(e.Message); }
                }
            }
        }
    }
}
