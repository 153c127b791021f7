/*
 * Holds one Center PLC server entry for the setup page. Each editable setter records an undo step
 * and then calls Update, which hands the entry to UpdateCallback so the owning view model can
 * persist it. WriteToRegistry turns the fields into one SetCenterPLCServerSettings call. The
 * password is stored encoded and its getter returns null, so its presence is read through
 * HasPassword and ServerPassLength, and new text arrives through PasswordChangedCommand.
 */
using System;
using Ellevia.Components.WPF;
using System.Linq.Expressions;
using ALVEZO.Ellevia.Wrapper.DBI;
using GLibNET.Utils;
using Ellevia.Secrets;
using GLibNET.WPF;
namespace Ellevia.SetupVM.ControlsVM.CentralActionManagerVM
{
	public class CenterPLCServerSettings : NotifyPropertyChangedBaseUndoRedo
	{
        private bool isActive = false;
        private string serverAlias;
        private string hostName;
        private string serverLogin;
        private string serverPass;
        /// <summary>
        /// Passed by ref to the registry write, so that call can replace it.
        /// </summary>
        private Guid serverRegNodeID;

        /// <summary>
        /// A null filter is written to the registry as NotAssignedGUID.
        /// </summary>
        private FilterSettings inFilter = null;
        private FilterSettings outFilter = null;
		
		#region Utilities
		private bool _hasLicense;
		#endregion

        public CenterPLCServerSettings()
            : base()
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
            }
            catch (Exception) { /* DO NOTHING */ }
        }

        public CenterPLCServerSettings(Guid regNodeID)
            : base()
        {
            try
            {
                SetNewUndoRedoList(new UndoRedoCommandList());
                serverRegNodeID = regNodeID;
            }
            catch (Exception) { /* DO NOTHING */}
        }
        /// <summary>
        /// Update discards the callback's bool result.
        /// </summary>
        internal delegate bool UpdateRegistryDelegate(CenterPLCServerSettings server);
        private UpdateRegistryDelegate updateCallback;
        internal UpdateRegistryDelegate UpdateCallback
        {
            get { return updateCallback; }
            set { updateCallback = value; }
        }

        public string ListItemDisplayName
        {
            get
            {
                return ServerAlias;
            }
        }

        public bool IsActive
		{
			get
			{
				return isActive;
			}
			set
			{
                // Update runs on every assignment, including one that repeats the current value.
                SetPropertyUndoRedoRemovePreviousIfSame<bool>(ref isActive, value, "IsActive");
                Update();
			}
        }

        public string ServerAlias
        {
            get
            {
                return serverAlias;
            }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame<string>(ref serverAlias, value, "ServerAlias");
                Update();
                // ListItemDisplayName mirrors ServerAlias, so its change is announced here as
                // well.
                ExecuteNotifyChanged("ListItemDisplayName");
            }
        }

        public string HostName
        {
            get
            {
                return hostName;
            }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame<string>(ref hostName, value, "HostName");
                Update();
            }
        }

        public string ServerLogin
        {
            get
            {
                return serverLogin;
            }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame<string>(ref serverLogin, value, "ServerLogin");
                Update();
            }
        }

        /// <summary>
        /// Does nothing while UpdateCallback is null, so values set in an object initializer before
        /// the callback is attached are not written; CenterPLCVM attaches the callback only after
        /// the first explicit write.
        /// </summary>
        private void Update()
        {
            if (UpdateCallback != null)
                UpdateCallback(this);
        }

        public string ServerPass
        {
            get
            {
                // Always null; the stored value reaches only HasPassword, ServerPassLength and
                // WriteToRegistry.
                return null;
            }
            set
            {
                SetPropertyUndoRedoRemovePreviousIfSame<string>(ref serverPass, value, "ServerPass");
                Update();
                // HasPassword is derived from the stored value, so it must be re-announced
                // whenever that value changes.
                ExecuteNotifyChanged("HasPassword");
            }
        }

        public Guid ServerRegNodeID
        {
            get { return serverRegNodeID; }
            // Plain assignment, with no undo step, notification or Update call.
            set { serverRegNodeID = value; }
        }

        public FilterSettings InFilter
        {
            get
            {
                return inFilter;
            }
            set
            {
                // The filters bypass undo and notification but still trigger Update.
                inFilter = value;
                Update();
            }
        }

        public FilterSettings OutFilter
        {
            get
            {
                return outFilter;
            }
            set
            {
                outFilter = value;
                Update();
            }
        }

        public bool HasPassword
        {
            get
            {
                return !string.IsNullOrEmpty(serverPass);
            }
        }

        /// <summary>
        /// Null or empty input is stored unencoded, so "" stays "" and HasPassword becomes false.
        /// Any other text is encoded first and then goes through the ServerPass setter, which
        /// records undo, calls Update and sends the HasPassword notification.
        /// </summary>
        internal void SetServerPass(string pass)
        {
            string passwd = pass;
            if (!string.IsNullOrEmpty(passwd))
            {
                passwd = UserHelperFunctions.EncodePassword(pass);
            }
            ServerPass = passwd;
        }

		#region ControlHandler
		
		public bool HasLicense
		{
			get { return _hasLicense; }
			set { _hasLicense = value; }
		}
		#endregion ControlHandler

		#region Commands
		private RelayCommand passwordChangedCommand;
        public RelayCommand PasswordChangedCommand
        {
            get
            {
                if (passwordChangedCommand == null)
                {
                    passwordChangedCommand = new RelayCommand(
                        param => PasswordChanged(param),
                        param => true
                    );
                }
                return passwordChangedCommand;
            }
            set
            {
                passwordChangedCommand = value;
                ExecuteNotifyChanged("PasswordChangedCommand");
            }
        }

        /// <summary>
        /// Counts the stored characters, which are the encoded form when set through SetServerPass,
        /// not the typed ones; returns 0 when no password was ever set.
        /// </summary>
        public int ServerPassLength
        {
            get
            {
                return serverPass == null ? 0 : serverPass.Length;
            }
        }
        #endregion Commands
        #region EventHandler
        public void PasswordChanged(object obj)
        {
            if (obj != null)
            {
                // Any non-null parameter that is not an AdvancedPasswordBox makes this cast throw
                // InvalidCastException.
                AdvancedPasswordBox pBox = (AdvancedPasswordBox)obj;
                if (pBox != null)
                {
                    SetServerPass(pBox.Password);
                }
            }
        }
		#endregion

        #region Data
        #region Registy Handling

        internal ElleviaRegistryMacroResult WriteToRegistry(ElleviaRegistry Registry)
        {
            // Stays Error when no registry is given; otherwise the result of the registry call is
            // returned unchanged.
            ElleviaRegistryMacroResult status = ElleviaRegistryMacroResult.Error;

            if (Registry != null)
            {
                //Send "NotAssigned"-GUIDs if InFilter or Outfilter are null
                Guid InFilterID = ElleviaRegistry.NotAssignedGUID;
                if (InFilter != null)
                    InFilterID = InFilter.FilterRegNodeID;

                Guid OutFilterID = ElleviaRegistry.NotAssignedGUID;
                if (OutFilter != null)
                    OutFilterID = OutFilter.FilterRegNodeID;

                status = Registry.SetCenterPLCServerSettings(ref serverRegNodeID, serverAlias, hostName, serverLogin, serverPass, isActive, InFilterID, OutFilterID);
            }
            return status;
        }
        #endregion Registy Handling
        #endregion Data

    }
}
