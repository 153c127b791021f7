/*
 * One lock object per manager instance, fixed for its lifetime.
 */
namespace Ellevia.GSharedUtilitiesNET
{
    partial class SimulatedManager
    {
        public object Lock { get; } = new object();
    }
}
