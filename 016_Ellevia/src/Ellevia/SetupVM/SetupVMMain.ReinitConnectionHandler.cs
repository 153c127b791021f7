using ConnectionHandler;

namespace Ellevia.SetupVM {
    public partial class SetupVMMain {
        /// <summary>
        /// The connection list is about to be reloaded from its changed file, which may drop
        /// connections: the setup of every server with pending changes is sent first, then the
        /// reload may go ahead.
        /// </summary>
        private void OnBeforeReinitConnectionHandler(object param) {
            ConnectionHandlerInfo chi = param as ConnectionHandlerInfo;
            if (chi != null) {
                SendSetupOnClosing();
                chi.retVal = true;
            }
        }
    }
}
