/*
 * View-model bridge that forwards connection events, form and menu selections, registry lookups
 * and lifecycle notifications to the VCLController held in VCLForms. Each call does nothing while
 * VCLForms is null, and the registry getters then return IntPtr.Zero; they also do so for a null
 * or empty alias. VCLForms must be assigned before SetSetupChangedCB, or the callback is dropped.
 */
using ConnectionHandler;
using Ellevia.Components.WPF;
using System;

namespace Ellevia.SetupVM
{
    public class VCLCommunication : NotifyPropertyChangedBaseUndoRedo
    {
        VCLController _vclForms;
        public VCLCommunication() : base(null)
        {
            ;
        }

        public VCLController VCLForms 
        {
            get { return  _vclForms; }
            set { _vclForms = value; }
        }

        public void SendConnectionChangedToVCL(ConnectionObject currentConnection)
        {
            IntPtr handle = IntPtr.Zero;

            // For a disconnected object the handle stays IntPtr.Zero, so the controller receives a
            // zero handle together with Connected false.
            if (currentConnection.Connected)
            {
                currentConnection.Connection.Get_ServerHandle(ref handle);
            }

            if (VCLForms != null)
            {
                // The connection type is sent as its integer value.
                VCLForms.ConnectionChanged(handle, currentConnection.Alias, currentConnection.Address, currentConnection.Connected, (int)currentConnection.ConnectionType);
            }
        }

        public void SendConnectionSelectionChangedToVCL(ConnectionObject currentConnection)
        {
            IntPtr handle = IntPtr.Zero;

            // Unlike SendConnectionChangedToVCL, the handle is read even when not connected, so
            // Connection must be non-null here.
            currentConnection.Connection.Get_ServerHandle(ref handle);

            if (VCLForms != null)
            {
                VCLForms.ConnectionSelectionChanged(handle, currentConnection.Alias, currentConnection.Address, currentConnection.Connected, (int)currentConnection.ConnectionType);
            }
        }

        public void ShowSelectedForm(int formsID)
        {
            if (VCLForms != null)
            {
                VCLForms.ShowSelectedForm(formsID);
            }
        }

        public IntPtr GetSetupRegistry(string serverAlias)
        {
            // An empty alias skips the controller call and returns IntPtr.Zero; the same rule
            // applies to the hardware and stream getters below.
            if (VCLForms != null && !string.IsNullOrEmpty(serverAlias))
            {
                return VCLForms.GetSetupRegistry(serverAlias);
            }

            return IntPtr.Zero;
        }

        public IntPtr GetHardwareRegistry(string serverAlias)
        {
            if (VCLForms != null && !string.IsNullOrEmpty(serverAlias))
            {
                return VCLForms.GetHardwareRegistry(serverAlias);
            }

            return IntPtr.Zero;
        }

        public IntPtr GetStreamRegistry(string serverAlias)
        {
            if (VCLForms != null && !string.IsNullOrEmpty(serverAlias))
            {
                return VCLForms.GetStreamRegistry(serverAlias);
            }

            return IntPtr.Zero;
        }

        public void TopMenuItemPressed(int itemID)
        {
            if (VCLForms != null)
            {
                VCLForms.TopMenuItemPressed(itemID);
            }
        }

        public void SetSetupChangedCB(VCLController.SetupChangedCBDelegate pDelegate)
        {
            if (VCLForms != null)
            {
                // The delegate is handed straight to the controller.
                VCLForms.SetSetupChangedCB(pDelegate);
            }
        }

        public void SendSetupOnDisconnect(string alias)
        {
            if (VCLForms != null)
            {
                VCLForms.SendSetupOnDisconnect(alias);
            }
        }

        public void OnBeforeConnectionDisconnect(string alias, bool connected)
        {
            if (VCLForms != null)
            {
                VCLForms.OnBeforeConnectionDisconnect(alias, connected);
            }
        }

        public void OnConnectionDisconnectBeforeClosing(string alias)
        {
            if (VCLForms != null)
            {
                VCLForms.OnConnectionDisconnectBeforeClosing(alias);
            }
        }

        public void OnCloseMainForm()
        {
            if (VCLForms != null)
            {
                VCLForms.OnCloseMainForm();
            }
        }
    }
}
