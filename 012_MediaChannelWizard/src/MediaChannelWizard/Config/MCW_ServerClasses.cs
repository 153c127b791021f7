/*
 * Declares a camera hardware kind (Normal or PTZ) and a filter-list contract whose lookups are
 * keyed by MAC address.
 */
namespace MediaChannelWizard.Config
{
    public enum CameraHardwareType
    {
        Normal = 0,
        PTZ = 1
    };
    public interface IIPCFilterList
    {
        bool Contains(string MAC);
        uint Find(string MAC);
        void Refresh();
        uint Size();
        void Destroy();
        bool FilterExisting();
        string GetServers(string mac);
    };
}
