using System.Windows;

namespace Ellevia.SetupVM
{
    /// <summary>
    /// The setup program (switches -utilities, -showunreleasedfeatures, -asdefaultclient, read by
    /// SetupVMMain): its main window hosts the shell SetupVMMain.
    /// </summary>
    public partial class App : Application
    {
    }
}
