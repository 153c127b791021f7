/*
 * Lets a component receive the manager object through a single setter.
 */
namespace Ellevia.GSharedUtilitiesNET
{
    using ALVEZO.Ellevia.Wrapper.DBI;

    public interface IGcoreObjectsHandler
    {
        void SetManagerObject(IGCoreObjectsManager manager);
    }
}
