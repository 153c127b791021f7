using System.Windows;
using System.Windows.Input;

namespace Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper
{
    public partial class MouseBehaviour
    {
        /// <summary>
        /// The mouse position relative to the element's top left corner, in device-independent units.
        /// </summary>
        private static Point GetRelativePosition(IInputElement element)
        {
            return Mouse.GetPosition(element);
        }
    }
}
