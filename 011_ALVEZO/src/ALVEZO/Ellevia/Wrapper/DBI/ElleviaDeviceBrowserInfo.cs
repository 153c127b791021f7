using System;

namespace ALVEZO.Ellevia.Wrapper.DBI
{
    /// <summary>
    /// A device (a camera or an encoder module) that the device browser found in the network.
    /// </summary>
    public class ElleviaDeviceBrowserInfo
    {
        public string Name { get; private set; }
        public string Address { get; private set; }
        public string ModuleType { get; private set; }
        public string SerialNumber { get; private set; }

        internal unsafe ElleviaDeviceBrowserInfo(global::Ellevia.TElleviaDeviceBrowserInfoW Info)
        {
            Name = new string(Info.Name);
            Address = new string(Info.Address);
            ModuleType = new string(Info.ModuleType);
            SerialNumber = new string(Info.SerialNumber);
        }
    }
}
