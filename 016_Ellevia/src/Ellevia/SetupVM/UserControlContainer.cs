namespace Ellevia.SetupVM
{
    /// <summary>
    /// One page of the setup program: the name SetupVMMain looks it up by and the page itself
    /// (a view whose data context handles the core objects, or the VCL host).
    /// </summary>
    public class UserControlContainer
    {
        public string UCName { get; set; }
        public object UserControlItem { get; set; }
    }
}
