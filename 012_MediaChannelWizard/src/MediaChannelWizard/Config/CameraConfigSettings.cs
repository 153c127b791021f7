/*
 * Holds the editable network and login settings of one detected camera for WPF binding. It tracks
 * which settings differ from a baseline, validates them, and sends them to the camera. Two
 * CameraConfigSettingsStruct instances do the tracking: s carries the live values behind the bound
 * properties, and reference is the baseline copied by InitializeReferenceSettings. Every per-field
 * Changed property and the overall, auth and network changed flags compare these two. The six
 * value setters go through SetIpCameraSettingUndoRedo, so edits are undoable and raise
 * notifications. The network and auth send commands run the camera call inside Task.Run, then
 * apply the reply and update the baseline inside DispatcherUtils.SaveCurrentDispatcherInvoke; the
 * cancel commands copy the baseline back through the same setters.
 */
using GLibNET;
using GLibNET.WPF;
using Ellevia;
using Ellevia.CameraFinding;
using Ellevia.Components.WPF;
using Ellevia.Components.WPF.Validators;
using MediaChannelWizard.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Windows;
using System.ComponentModel;

namespace MediaChannelWizard.Config
{
    /// <summary>
    /// Plain container for the six camera values; one instance holds the live edits and another the
    /// baseline they are compared against.
    /// </summary>
    class CameraConfigSettingsStruct
    {
        public bool dhcp = false;
        public string ipAddress = string.Empty;
        public string subNetMask = string.Empty;
        public string gateway = string.Empty;
        public string password = string.Empty;
        public string userName = string.Empty;

        /// <summary>
        /// Compares all six values with second, but first checks this instance's own strings. An
        /// unparseable non-empty subnet mask, or an unparseable IP address or gateway, makes it
        /// return true whatever second holds. Since CameraSettingsChanged is the negation, such
        /// input reads as unchanged: an IP of "10.0.0" or an empty gateway gives true. A null
        /// second gives false, so without a baseline everything counts as changed. An empty subnet
        /// mask passes the first check and is compared as text.
        /// </summary>
        public bool Equal(CameraConfigSettingsStruct second)
        {
            if(second == null)
            {
                return false;
            }

			IPAddress test;
			if(!(IPAddress.TryParse(subNetMask, out test)))
			{
				if (subNetMask.Length >= 1)
					return true;
			}

            if (!(IPAddress.TryParse(ipAddress, out test)))
            {
                return true;
            }

			if (!(IPAddress.TryParse(gateway, out test)))
			{
				return true;
			}

            return (second.ipAddress == ipAddress && second.subNetMask == subNetMask && second.gateway == gateway && second.password == password && second.userName == userName && second.dhcp == dhcp);
        }

        /// <summary>
        /// Compares only user name and password, with no parsing checks; a null second gives false.
        /// </summary>
        public bool AuthEqual(CameraConfigSettingsStruct second)
        {
            if (second == null)
            {
                return false;
            }
            return (second.password == password && second.userName == userName);
        }

        /// <summary>
        /// Uses the same early returns as Equal for the subnet mask and IP, but not for the
        /// gateway, so an unparseable gateway is still compared as text. Credentials are ignored
        /// here.
        /// </summary>
        public bool NetworkEqual(CameraConfigSettingsStruct second)
        {
            if (second == null)
            {
                return false;
            }

			IPAddress test;
			if (!(IPAddress.TryParse(subNetMask, out test)))
			{
				if (subNetMask.Length >= 1)
					return true;
			}

			if (!(IPAddress.TryParse(ipAddress, out test)))
			{
				return true;
			}
			
			return (second.ipAddress == ipAddress && second.subNetMask == subNetMask && second.gateway == gateway && second.dhcp == dhcp);
        }
    }

    /// <summary>
    /// Notifications and undo come from NotifyPropertyChangedBaseUndoRedo through the
    /// UndoRedoCommandList passed in. The IDataErrorInfo indexer returns validation messages to
    /// bindings and sets the validity flags that gate the send command and the network cancel
    /// button.
    /// </summary>
    class CameraConfigSettings : NotifyPropertyChangedBaseUndoRedo, IDataErrorInfo
    {
        public delegate void CameraUpdating(CameraUpdatingState state);

        /// <summary>
        /// UpdateBegin is raised when a network send starts, and UpdateEnd once its reply has been
        /// handled.
        /// </summary>
        public enum CameraUpdatingState
        {
            UpdateBegin,
            UpdateNewConfig,
            UpdateEnd
        }

        /// <summary>
        /// Live values behind the bound properties. Assigned only in the constructor, so setters
        /// can pass its fields by ref.
        /// </summary>
        CameraConfigSettingsStruct s;
        /// <summary>
        /// Baseline from the last InitializeReferenceSettings call, and null until then, which
        /// makes every Changed property true. The auth send paths also overwrite its user name and
        /// password directly.
        /// </summary>
        CameraConfigSettingsStruct reference;
        bool updateFailed;
        bool cameraSettingsChangingAnimationOn;
        bool credentialsValid;
        bool showCredentialsValid;
        string passwordDummy;
        bool editingEnabled = true;
        bool buttonSendToCameraMouseOver;
		/// <summary>
		/// Written by the IDataErrorInfo indexer each time WPF validates the matching property, so
		/// they hold the result of the last validation of each field.
		/// </summary>
		bool IpIsValid = true;
		bool SnmIsValid = true;
		bool GatewayIsValid = true;

        RelayCommand mouseEnterCommand;
        RelayCommand mouseLeaveCommand;
        RelayCommand cancelSendToCameraCommand;
        RelayCommand cancelSendAuthToCameraCommand;
        RelayCommand cancelSendNetworkToCameraCommand;
        RelayCommand udpateCameraSettings;
        RelayCommand updateAuthSettingsGlobal;
        RelayCommand udpateCameraAuthSettings;

        /// <summary>
        /// Substituted for a null or empty user name or password when credentials are sent to the
        /// camera.
        /// </summary>
        private const string ConstantUseDefaultCredentials = "$#*USDC*4%";

		#region Initializer
        /// <summary>
        /// CameraInfo starts null, which keeps the send commands disabled until a camera is
        /// assigned.
        /// </summary>
        internal CameraConfigSettings(UndoRedoCommandList undoRedoCommandList) : base(undoRedoCommandList)
        {
            CameraInfo = null;
            s = new CameraConfigSettingsStruct();
            ButtonSendToCameraMouseOver = false;
        }
		#endregion
		#region SettingsSetWithUndoRedo
        /// <summary>
        /// Records the edit through the undo list, which drops a directly preceding entry for the
        /// same property. The four CameraSettingsChanged notifications fire only when the overall,
        /// auth or network changed state flips, but the summary text is refreshed on every edit.
        /// </summary>
        protected void SetIpCameraSettingUndoRedo<T>(ref T field, T value, [System.Runtime.CompilerServices.CallerMemberName] string name = "")
        {            
            // The three states derive from s and reference, so they must be read before the base
            // call writes the field; otherwise a flip could not be detected.
            bool oldSendingStatus = CameraSettingsChanged;
            bool oldAuthStatus = CameraAuthSettingsChanged;
            bool oldNetworkStatus = CameraNetworkSettingsChanged;
            base.SetPropertyUndoRedoRemovePreviousIfSameAndUseValueOfPrevious<T>(ref field, value, name);
            bool newSendingStatus = CameraSettingsChanged;
            if (oldSendingStatus != newSendingStatus || oldAuthStatus != CameraAuthSettingsChanged || oldNetworkStatus != CameraNetworkSettingsChanged)
            {
                NotifyCameraSettingsChanged();
            }
            ExecuteNotifyChanged("NewCameraSettingsText");
        }
        #endregion

        #region Databinds
        #region Ip Address Settings
        #region IpAddress Changed
        /// <summary>
        /// True when no baseline exists yet or the IP text differs from it. DhcpChanged,
        /// SubNetMaskChanged, GatewayChanged, PasswordChanged and UsernameChanged follow the same
        /// rule for their own field.
        /// </summary>
        public bool IpAddressChanged { get { return (reference == null || !(s.ipAddress == reference.ipAddress)); } }
        #endregion ip address changed
        #region Editing enabled
        /// <summary>
        /// Combines the general editing switch with whether the camera allows IP changes, which
        /// requires CameraInfo to be set. The setter ignores its value. It is re-notified from the
        /// EditingEnabled setter.
        /// </summary>
        public bool DHCPEditingEnabled { get { return EditingEnabled && !FixedIpAddressCannotBeChanged; } set { } }
        public bool EditingEnabled
        {
            get { return editingEnabled; }
            set
            {
                SetPropertyWithoutUndo<bool>(ref editingEnabled, value, "EditingEnabled");
                ExecuteNotifyChanged("DHCPEditingEnabled");
            }
        }
        #endregion editing enabled
        #region Update failed
        public bool UpdateFailed { get { return updateFailed; } set { SetPropertyWithoutUndo<bool>(ref updateFailed, value, "UpdateFailed"); } }
        #endregion update failed
        #region Camera settings changing animation
        public bool CameraSettingsChangingAnimationOn
        {
            get { return cameraSettingsChangingAnimationOn; }
            set
            {
                SetPropertyWithoutUndo<bool>(ref cameraSettingsChangingAnimationOn, value, "CameraSettingsChangingAnimationOn");
                // Editing is switched off for as long as the update animation runs.
                // DHCPEditingEnabled follows through the EditingEnabled setter.
                EditingEnabled = !value;
            }
        }
        #endregion camera settings changing animation
        #region Dhcp Changed
        public bool DhcpChanged { get { return (reference == null || !(s.dhcp == reference.dhcp)); } }
        #endregion dhcp changed
        #region Dhcp mode
        public bool DhcpMode
        {
            get { return s.dhcp; }
            set
            {
                SetIpCameraSettingUndoRedo<bool>(ref s.dhcp, value);
                ExecuteNotifyChanged("DhcpChanged");
            }
        }
        #endregion dhcp mode
        #region IpAddress
        public string IpAddress
        {
            get
            {
                return s.ipAddress;
            }
            set
            {
                SetIpCameraSettingUndoRedo<string>(ref s.ipAddress, value);
                // Also refreshes the DHCP watermark, because it shows the current IP address.
                NotifyIpAddressDependendProperties();
            }
        }
        void NotifyIpAddressDependendProperties()
        {
            ExecuteNotifyChanged("IpAddressChanged");
            ExecuteNotifyChanged("WatermarkIpAddressAutoInDhcpMode");
        }
        public string WatermarkIpAddressAutoInDhcpMode
        {
            get { return (PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Mcw_HWTab_DHCP") ?? "dhcp: ") + s.ipAddress; }
        }
        public string WatermarkSubNetMask
        {
            get { return (PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Mcw_HWTab_DHCP") ?? "dhcp: ") + s.subNetMask; }
        }

        public string WatermarkGateway
        {
            get { return (PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Mcw_HWTab_DHCP") ?? "dhcp: ") + s.gateway; }
        }
        #endregion ip address
        #region SubNetMask Changed
        public bool SubNetMaskChanged { get { return (reference == null || !(s.subNetMask == reference.subNetMask)); } }
        #endregion subnetmask
        #region SubNetMask        
        /// <summary>
        /// Network subnet mask. I.e. 255.255.255.0
        /// </summary>
        public string SubNetMask
        {
            get
            {
                return s.subNetMask;
            }
            set
            {
                SetIpCameraSettingUndoRedo<string>(ref s.subNetMask, value);
                ExecuteNotifyChanged("SubNetMaskChanged");
            }
        }
        #endregion network subnet mask
        #region Gateway Changed
        public bool GatewayChanged { get { return (reference == null || !(s.gateway == reference.gateway)); } }
        #endregion Gateway Address changed
        #region Gateway
        public string Gateway
        {
            get
            {
                return s.gateway;
            }
            set
            {
                SetIpCameraSettingUndoRedo<string>(ref s.gateway, value);
                ExecuteNotifyChanged("GatewayChanged");
            }
        }
        #endregion Gateway Address
        #endregion ip address setting
        #region Authentication settings
        #region Password changed
        public bool PasswordChanged { get { return (reference == null || !(s.password == reference.password)); } }
        #endregion password Changed
        #region Password
        /// <summary>
        /// Camera password for device access
        /// </summary>
        public string Password
        {
            get
            {
                return s.password;
            }
            set
            {
                SetIpCameraSettingUndoRedo<string>(ref s.password, value);
                ExecuteNotifyChanged("PasswordChanged");
            }
        }
        /// <summary>
        /// Set a credential status. it affects the CredetialsValid and ShowCredentialsValid property.
        /// </summary>
        /// <param name="status">
        /// \li 0 - failed
        /// \li 1 - ok
        /// \li 2 - disable credential status check
        /// </param>
        public void SetCredentialStatus(uint status)
        {
            //0-false
            //1-true
            //2-disable credential status check
            if(status == 0)
            {
                CredentialsValid = false;
                ShowCredentialsValid = true;
            }
            if(status == 1)
            {
                CredentialsValid = true;
                ShowCredentialsValid = true;
            }
            if(status == 2)
            {
                // Hiding the indicator leaves CredentialsValid as it was. Values above 2 match no
                // branch and change nothing.
                ShowCredentialsValid = false;
            }
        }

        /// <summary>
        /// Set through SetPropertyWithoutUndo rather than the undo setter used for user edits, like
        /// the other status flags here.
        /// </summary>
        public bool CredentialsValid
        {
            get { return credentialsValid; }
            set
            {
                SetPropertyWithoutUndo<bool>(ref credentialsValid, value, "CredentialsValid");
            }
        }

        public bool ShowCredentialsValid
        {
            get { return showCredentialsValid; }
            set
            {
                SetPropertyWithoutUndo<bool>(ref showCredentialsValid, value, "ShowCredentialsValid");
            }
        }

        public string PasswordDummy
        {
            get { return passwordDummy; }
            set
            {
                SetPropertyWithoutUndo<string>(ref passwordDummy, value, "PasswordDummy");
            }
        }

        public bool UsernameChanged { get { return (reference == null || !(s.userName == reference.userName)); } }
        #endregion password
        #region Username
        /// <summary>
        /// Camera username for device access.
        /// </summary>
        public string Username
        {
            get
            {
                return s.userName;
            }
            set
            {
                SetIpCameraSettingUndoRedo<string>(ref s.userName, value);
                ExecuteNotifyChanged("UsernameChanged");
            }
        }
        #endregion username
        #endregion authentication
        #endregion Databinds

        #region Sending settings
        /// <summary>
        /// True when no baseline exists or when any value differs. False while the IP, the gateway
        /// or a non-empty subnet mask cannot be parsed, because Equal returns true in those cases.
        /// </summary>
        public bool CameraSettingsChanged
        {
            get
            {
                return !s.Equal(reference);
            }
        }
        public bool CameraAuthSettingsChanged
        {
            get
            {
                return !s.AuthEqual(reference);
            }
        }

		/// <summary>
		/// Stays true while any network field failed its last validation. Cancel therefore remains
		/// available to restore the baseline, even though NetworkEqual reports no change for
		/// unparseable text.
		/// </summary>
		public bool NetworkCancelButtonEnabled
		{
			get { return (CameraNetworkSettingsChanged || !SnmIsValid || !IpIsValid || !GatewayIsValid); }
		}

        public bool CameraNetworkSettingsChanged
        {
            get
            {
                return !s.NetworkEqual(reference);
            }
        }

        /// <summary>
        /// The four are raised together because each depends on the same comparison between s and
        /// reference.
        /// </summary>
        void NotifyCameraSettingsChanged()
        {
            ExecuteNotifyChanged("CameraSettingsChanged");
            ExecuteNotifyChanged("CameraAuthSettingsChanged");
            ExecuteNotifyChanged("CameraNetworkSettingsChanged");
			ExecuteNotifyChanged("NetworkCancelButtonEnabled");
        }

        /// <summary>
        /// Copies the current values into a new baseline object, after which every Changed property
        /// reads false until the next edit. Called after a camera's settings are seeded and after a
        /// successful network send.
        /// </summary>
        public void InitializeReferenceSettings()
        {
            reference = new CameraConfigSettingsStruct {
                ipAddress = IpAddress,
                subNetMask = SubNetMask,
                gateway = Gateway,
                password = Password,
                dhcp = DhcpMode,
                userName = Username
            };
            NotifyCameraSettingsChanged();
        }

        #region SendToCameraButton
        public bool ButtonSendToCameraMouseOver { get { return buttonSendToCameraMouseOver; } set { SetPropertyWithoutUndo<bool>(ref buttonSendToCameraMouseOver, value, "ButtonSendToCameraMouseOver"); } }

        /// <summary>
        /// Focuses the Button passed as the parameter; any other parameter is ignored.
        /// </summary>
        public RelayCommand MouseEnterCommand
        {
            get
            {
                if (mouseEnterCommand == null)
                {
                    mouseEnterCommand = new RelayCommand(o => {
                        if (o is Button)
                        {
                            (o as Button).Focus();
                        } 
                    },
                    o => true);
                }
                return mouseEnterCommand;
            }
        }

        public RelayCommand MouseLeaveCommand
        {
            get
            {
                if (mouseLeaveCommand == null)
                {
                    mouseLeaveCommand = new RelayCommand(o => { ButtonSendToCameraMouseOver = false; },
                    o => true);
                }
                return mouseLeaveCommand;
            }
        }
        #endregion

        #region Cancel buttons
        public RelayCommand CancelSendToCameraCommand
        {
            get
            {
                if (cancelSendToCameraCommand == null)
                {
                    // Restores all six values through the public setters, so the restore is itself
                    // recorded for undo and each field raises its own notifications. Does nothing
                    // before a baseline exists.
                    cancelSendToCameraCommand = new RelayCommand(o =>
                    {
                        if (reference != null)
                        {
                            IpAddress = reference.ipAddress;
                            SubNetMask = reference.subNetMask;
                            Gateway = reference.gateway;
                            DhcpMode = reference.dhcp;
                            Password = reference.password;
                            Username = reference.userName;
                            // Raises the four aggregate notifications even when no setter saw a
                            // flip.
                            NotifyCameraSettingsChanged();
                        }
                    },
                    o => true);
                }
                return cancelSendToCameraCommand;
            }
        }

        public RelayCommand CancelSendAuthToCameraCommand
        {
            get
            {
                if (cancelSendAuthToCameraCommand == null)
                {
                    cancelSendAuthToCameraCommand = new RelayCommand(o =>
                    {
                        if (reference != null)
                        {
                            // Only the credentials are restored; network edits stay as they are.
                            Password = reference.password;
                            Username = reference.userName;

                            NotifyCameraSettingsChanged();
                        }
                    },
                    o => true);
                }
                return cancelSendAuthToCameraCommand;
            }
        }

        public RelayCommand CancelSendNetworkToCameraCommand
        {
            get
            {
                if (cancelSendNetworkToCameraCommand == null)
                {
                    cancelSendNetworkToCameraCommand = new RelayCommand(o =>
                    {
                        if (reference != null)
                        {
                            // Restores only the network values and also clears UpdateFailed;
                            // credential edits stay.
                            IpAddress = reference.ipAddress;
                            SubNetMask = reference.subNetMask;
                            Gateway = reference.gateway;
                            DhcpMode = reference.dhcp;
                            UpdateFailed = false;
                            NotifyCameraSettingsChanged();
                        }
                    },
                    o => true);
                }
                return cancelSendNetworkToCameraCommand;
            }
        }

        #endregion cancel buttons

        #region Confirm buttons
        public event CameraUpdating CameraUpdatingEvent;
        public RelayCommand UdpateCameraSettings
        {
            get
            {
                if (udpateCameraSettings == null)
                {
                    // The camera is read once into a local, so the null check and the call use the
                    // same object. Turning the animation on disables editing before UpdateBegin is
                    // raised. ServerRemoteSetNewCameraSettings returns at its first await, so the
                    // command finishes before the camera replies.
                    udpateCameraSettings = new RelayCommand(o =>
                    {
                        var cameraInfo = CameraInfo;
                        if (cameraInfo != null)
                        {
                            CameraSettingsChangingAnimationOn = true;
                            CameraUpdatingEvent(CameraUpdatingState.UpdateBegin);
                            ServerRemoteSetNewCameraSettings(cameraInfo);                            
                        }
                    },
                    o => {
                        // Enabled only with a camera present and with the IP, subnet mask and
                        // gateway all valid at their last validation.
                        if (CameraInfo != null && SnmIsValid && IpIsValid && GatewayIsValid)
                        {                            
                            return true;
                        }
                        return false;
                    });
                }
                return udpateCameraSettings;
            }            
        }
        #region AuthenticationSettingsGlobal
        public RelayCommand UpdateAuthSettingsGlobal
        {
            get
            {
                if (updateAuthSettingsGlobal == null)
                {
                    updateAuthSettingsGlobal = new RelayCommand(o =>
                    {
                        var cameraInfo = CameraInfo;
                        if (cameraInfo != null)
                        {
                            SetNewCameraAuthSettingsGlobal(cameraInfo);
                        }
                    },
                    o =>
                    {
                        // Empty strings disable the command, but a null Username or Password
                        // passes this check, and the default-credential substitution then applies.
                        if (CameraInfo != null && Username != string.Empty && Password != string.Empty)
                        {
                            return true;
                        }
                        return false;
                    });
                }
                return updateAuthSettingsGlobal;
            }
        }
        /// <summary>
        /// Runs synchronously. It stores the credentials on CameraInfo, passes the camera to
        /// MediaChannelWizardModel.Global.SetCredentialsSettingsForAllNotValid, and then aligns the
        /// baseline and the fields.
        /// </summary>
        private void SetNewCameraAuthSettingsGlobal(ICameraInfo cameraInfo)
        {
            string username = string.IsNullOrEmpty(Username) ? ConstantUseDefaultCredentials : Username;
            string password = string.IsNullOrEmpty(Password) ? ConstantUseDefaultCredentials : Password;
            CameraInfo.SetUserInfo(username, password);

            MediaChannelWizardModel.Global.SetCredentialsSettingsForAllNotValid(cameraInfo);
            // The baseline is updated before the setters run, so when they compare, the
            // credentials already equal it and the auth changed flag ends false.
            reference.userName = username;
            reference.password = password;
            Username = username;
            Password = password;
        }
        #endregion
        public RelayCommand UdpateCameraAuthSettings
        {
            get
            {
                if (udpateCameraAuthSettings == null)
                {
                    udpateCameraAuthSettings = new RelayCommand(o =>
                    {
                        var cameraInfo = CameraInfo;
                        if (cameraInfo != null)
                        {
                            SetNewCameraAuthSettings(cameraInfo);
                        }
                    },
                    o =>
                    {
                        if (CameraInfo != null && Username != string.Empty && Password != string.Empty)
                        {
                            return true;
                        }
                        return false;
                    });
                }
                return udpateCameraAuthSettings;
            }
        }
        /// <summary>
        /// async void, so the command does not wait for it. The credentials are read and sent
        /// inside Task.Run, and the reply is applied inside
        /// DispatcherUtils.SaveCurrentDispatcherInvoke.
        /// </summary>
        private async void SetNewCameraAuthSettings(ICameraInfo cameraInfo)
        {
            await Task.Run(async () =>
            {
                string username = string.IsNullOrEmpty(Username) ? ConstantUseDefaultCredentials : Username;
                string password = string.IsNullOrEmpty(Password) ? ConstantUseDefaultCredentials : Password;
                CameraInfo.SetUserInfo(username, password);

                var newInfo = await MediaChannelWizardModel.Global.ChangeCameraSettings(cameraInfo);

                DispatcherUtils.SaveCurrentDispatcherInvoke(new Action(() =>
                {                    
                    // A null reply leaves the credential indicator unchanged, but the baseline and
                    // fields are still set to the sent values.
                    if (newInfo != null)
                    {
                        SetCredentialStatus(newInfo.CredentialsStatus());                        
                    }
                    reference.userName = username;
                    reference.password = password;
                    Username = username;
                    Password = password;
                }
                ));
            });
        }
        
        private async void ServerRemoteSetNewCameraSettings(ICameraInfo cameraInfo)
        {
            await Task.Run(async () =>
            {
                // The edited values are stored on CameraInfo before ChangeCameraSettings sends the
                // camera.
                CameraInfo.SetCameraIPSettings(IpAddress, SubNetMask, DhcpMode, Gateway);

                var newInfo = await MediaChannelWizardModel.Global.ChangeCameraSettings(cameraInfo);

                DispatcherUtils.SaveCurrentDispatcherInvoke(new Action(() =>
                {
                    // failed starts true and is cleared only after a reply has been applied and
                    // the baseline reset. A null reply, or an exception while applying it, keeps
                    // it true.
                    bool failed = true;
                    try
                    {
                        if (newInfo != null)
                        {
                            IpAddress = newInfo.IPAddress();
                            DhcpMode = newInfo.DhcpActive();                            
                            SubNetMask = newInfo.SubnetMask();
                            Gateway = newInfo.Gateway();

                            // In DHCP mode the last three undo entries are combined after the
                            // reply is applied.
                            if (DhcpMode)
                            {
                                CombineLastUndoEntries(3);
                            }
                            // The values reported by the camera become the new baseline.
                            InitializeReferenceSettings();
                            failed = false;
                        }
                    }
                    catch (Exception)
                    {
                        // OK in DHCP MODE
                    }
                    // These run whether or not the update succeeded: editing is re-enabled,
                    // UpdateEnd is raised and the failure flag is published.
                    CameraSettingsChangingAnimationOn = false;
                    CameraUpdatingEvent(CameraUpdatingState.UpdateEnd);
                    UpdateFailed = failed;
                })
                );
            });
        }


        private void LocalSetNewCameraSettings(ICameraInfo cameraInfo)
        {
            Task.Run(() =>
            {                
                // changedAuth is false only when both password and user name differ from the
                // baseline. For example, changing only the password gives true.
                bool changedAuth = (PasswordChanged && UsernameChanged) ? false : true;
#pragma warning disable 618
                var result = CameraInfo.obsolete_SetNewCameraNetworkSettings(DhcpMode, IpAddress, SubNetMask, changedAuth, Password, Username);
#pragma warning restore 618
                DispatcherUtils.SaveCurrentDispatcherInvoke(new Action(() =>
                {
                    if (result)
                    {
                        // With DHCP, the IP assigned by the camera is read back and the last two
                        // undo entries are combined.
                        if (DhcpMode)
                        {
                            IpAddress = CameraInfo.IPAddress();
                            CombineLastUndoEntries(2);
                        }
                        InitializeReferenceSettings();
                    }
                    CameraSettingsChangingAnimationOn = false;
                    CameraUpdatingEvent(CameraUpdatingState.UpdateEnd);
                })
                );
            });
        }
        #endregion
        #endregion

        #region Cameraobject handling
        /// <summary>
        /// Negation of CameraInfo.IPChangeable(), so CameraInfo must be set. The setter discards
        /// its value.
        /// </summary>
        public bool FixedIpAddressCannotBeChanged
        {
            get
            {
                return !CameraInfo.IPChangeable();
            }
            set
            {
                
            }
        }

        public bool GatewayNotChangeable
        {
            get 
            { 
                // Negation of CameraInfo.GatewayChangeable(); like FixedIpAddressCannotBeChanged,
                // it reads CameraInfo.
                return !CameraInfo.GatewayChangeable(); 
            }
        }

        List<string> textHelper;
        public string NewCameraSettingsText
        {
            get
            {
                // The list is kept between calls and is cleared both before and after use.
                if (textHelper == null)
                {
                    textHelper = new List<string>();
                }
                else
                {
                    textHelper.Clear();
                }
                if (IpAddressChanged)
                {
                    textHelper.Add(IpAddress);
                }
                if (SubNetMaskChanged)
                {
                    textHelper.Add(SubNetMask);
                }
                StringBuilder builder = new StringBuilder("(");
                int count = textHelper.Count;
                for (int i = 0; i < count; ++i)
                {
                    builder.Append(textHelper[i]);
                    if (i < count - 1)
                    {
                        builder.Append(", ");
                    }
                }
                builder.Append(")");
                textHelper.Clear();
                return builder.ToString();
            }
        }

        public ICameraInfo CameraInfo { get; set; }
        #endregion
        #region IDataErrorInfo
        public string Error
        {
            get { return DataErrorInfo.GetErrorString(this); }
        }

        /// <summary>
        /// WPF queries this per bound property. Besides returning a message, it updates the
        /// matching validity flag, which gates UdpateCameraSettings and NetworkCancelButtonEnabled.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                if (columnName ==  NotifyPropertyChangedBase.GetPropertyName<string>(() => IpAddress))
                {
                    IPAddress test;
                    // An empty IP address fails parsing and is reported as invalid, unlike an
                    // empty subnet mask or gateway.
                    if (!(IPAddress.TryParse(IpAddress, out test)))
                    {                        
						IpIsValid = false;
						ExecuteNotifyChanged("NetworkCancelButtonEnabled");
                        return PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Mcw_IP_NotValid") ?? "IP address is not valid";
                    }
					IpIsValid = true;
                }

				if (columnName == NotifyPropertyChangedBase.GetPropertyName<string>(() => SubNetMask))
				{
					IPAddress test;
					Regex re = new Regex(@"^(254|252|248|240|224|192|128)\.0\.0\.0|255\.(254|252|248|240|224|192|128|0)\.0\.0|255\.255\.(254|252|248|240|224|192|128|0)\.0|255\.255\.255\.(254|252|248|240|224|192|128|0)");

					// An empty subnet mask skips both checks and counts as valid.
					if (SubNetMask != String.Empty)
					{
						if (!(IPAddress.TryParse(SubNetMask, out test)) && SubNetMask.Length >= 1 || !re.IsMatch(SubNetMask))
						{
							SnmIsValid = false;
							ExecuteNotifyChanged("NetworkCancelButtonEnabled");
							return PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Mcw_SubnetMask_NotValid") ?? "SubnetMask is not valid";
						}
					}
					SnmIsValid = true;
				}

				if (columnName == NotifyPropertyChangedBase.GetPropertyName<string>(() => Gateway))
				{
					// An empty gateway counts as valid; otherwise only IPAddress.TryParse is
					// applied.
					if (Gateway != String.Empty)
					{
						IPAddress test;
						if (!(IPAddress.TryParse(Gateway, out test)))
						{
						    GatewayIsValid = false;
							ExecuteNotifyChanged("NetworkCancelButtonEnabled");
							return PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Mcw_Gateway_NotValid") ?? "Gateway address is not valid";
						}
					}
					GatewayIsValid = true;
				}

				// Raised on every query, so the cancel button also follows flags that were just
				// reset to valid.
				ExecuteNotifyChanged("NetworkCancelButtonEnabled");
                // Other properties, and network fields that passed their checks, fall through to
                // DataErrorInfo.GetPropertyErrorString.
                return DataErrorInfo.GetPropertyErrorString(columnName, this);
            }
        }
        #endregion
    }
}
