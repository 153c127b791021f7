// Example host of the HCI library: connects to a parking server (address and port from the first
// two arguments or App.config), logs on, lists car parks and devices, keeps device 1 open, prints
// the events that arrive for a few seconds and closes.
using System;
using System.Configuration;
using System.Globalization;
using System.Threading;
using TorvoZo.Parking.Hci;

namespace ParkingHci
{
    static class Program
    {
        static void Main(string[] args)
        {
            // The first argument overrides the Address setting, and the second overrides Port; a
            // missing or non-numeric port makes int.Parse throw before anything connects.
            string address = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Address"];
            int port = int.Parse(args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["Port"], CultureInfo.InvariantCulture);
            // Only a third argument changes the wait; without one it is 5 seconds.
            int seconds = args.Length > 2 ? int.Parse(args[2], CultureInfo.InvariantCulture) : 5;

            Facility facility = new Facility();
            // Attached before Connect, so any state change that Connect raises is printed.
            facility.ConnectionStateChanged += (s, e) => Console.WriteLine("connected: {0}", facility.IsConnected);
            facility.Connect("Example", 1, address, port);
            Console.WriteLine("logged on as staff {0}", facility.Logon("Hci", "Admin", "secret"));

            IFacilityManagement5 management = facility.GetFacilityManagement5();
            ISystemVersion version = management.SystemVersion();
            Console.WriteLine("system version {0}.{1}.{2}", version.Major, version.Minor, version.Revision);
            foreach (ICarPark5 carPark in management.CarParks())
                Console.WriteLine("car park {0}: {1}", carPark.Id, carPark.Name);
            foreach (IDevice5 device in management.Devices())
                Console.WriteLine("device {0} in car park {1}: {2} ({3})", device.Id, device.CarParkId, device.Designation, device.Type);

            // Both event handlers are attached before EnableEvents, so an event raised right after
            // enabling is not lost to a missing handler.
            facility.DeviceStateChange2 += (s, e) => Console.WriteLine("event: device {0} state {1}", e.DeviceState.DeviceId, e.DeviceState.OverallState);
            facility.CountingAreaStateChange2 += (s, e) => Console.WriteLine("event: counting area {0} level {1}", e.CountingAreaState.Id, e.CountingAreaState.CurrentLevel);
            facility.GetDeviceStatus2().EnableEvents(true);
            facility.GetCountingArea2().EnableEvents(true);

            facility.GetDeviceCommands7().KeepOpen(1, true, "example");
            Console.WriteLine("device 1 kept open");

            Console.WriteLine("waiting {0} s for events", seconds);
            // The wait is in milliseconds: the default of 5 gives 5000 ms, and all printed events
            // must arrive within it.
            Thread.Sleep(seconds * 1000);
            // Close runs after the wait whatever arrived, so the example ends on its own.
            facility.Close();
            Console.WriteLine("closed");
        }
    }
}
