/*
 * Holds one logic entry read from JSON: functional ID, name and description.
 */
namespace Ellevia.SetupVM.ControlsVM.VCAVM.GTectAIVMHelper
{
    public class LogicInfo
    {
        public int FunctionalID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }
}
