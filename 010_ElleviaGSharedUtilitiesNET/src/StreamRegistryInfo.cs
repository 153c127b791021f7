/*
 * Plain holder of one stream's ID, module channel and serial number, with reference equality.
 */
namespace Ellevia.GSharedUtilitiesNET
{
    public class StreamRegistryInfo
    {
		public long StreamID { get; set; }
		public int ModuleChannel { get; set; }
		public string SerialNumber { get; set; }
    }
}
