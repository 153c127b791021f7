using System.Runtime.CompilerServices;

namespace Ellevia.Components.WPF
{
    public partial class NotifyPropertyChangedBase
    {
        /// <summary>
        /// Executes the Event PropertyChanged for the calling property (CallerMemberName), with this as sender
        /// </summary>
        /// <param name="name">CallerMemberName -> Filled from CallerMember</param>
        /// <returns>True if Event is not null and Event is executed</returns>
        public bool ExecuteNotifyChanged([CallerMemberName]string name = "")
        {
            return ExecuteNotifyChanged(name, null);
        }
    }
}
