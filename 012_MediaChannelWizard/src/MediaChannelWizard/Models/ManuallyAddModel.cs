/*
 * Backs adding a camera by hand through its IP address. Setting DetermineIP runs CheckIPInList,
 * which updates CamAlreadyKnown and DetermineEnabled. DetermineCommand then hands the address to
 * the camera finder given through SetFinder. IsLookingForCamera and LastCameraName report progress
 * to the view. The IDataErrorInfo indexer turns the same checks into messages for WPF bindings.
 * SetFinder must be called before the command can run, because CanDetermineIP requires a non-null
 * finder.
 */
using System.ComponentModel.DataAnnotations;
using GLibNET.WPF;
using System.Windows.Input;
using Ellevia.Components.WPF;
using System.Linq.Expressions;
using System.Net;
using Ellevia.CameraFinding;
using System.ComponentModel;
using Ellevia.Components.WPF.Validators;

namespace MediaChannelWizard.Models
{
	public class ManuallyAddModel : NotifyPropertyChangedBaseUndoRedo, IDataErrorInfo
	{
		public ManuallyAddModel(UndoRedoCommandList undoRedoCommandList) : base(undoRedoCommandList)
		{

		}
        ICameraFinder _finder;
		/// <summary>
		/// Copy of the address that DetermineVendor last sent to the finder.
		/// </summary>
		string ManuallySearchedIP;

		#region DetermineCommand

		ICommand _determineCommand;
		public ICommand DetermineCommand
		{
			get
			{
				if (_determineCommand == null)
				{
					_determineCommand = new RelayCommand(param => DetermineVendor(),
													param => CanDetermineIP());
				}
				return _determineCommand;
			}
		}

		bool _determineCancelled;

		public bool DetermineCancelled
		{
			get { return _determineCancelled; }
			set { SetPropertyWithoutUndo(ref _determineCancelled, value); }
		}

		bool _determineEnabled;
		public bool DetermineEnabled
		{
			get { return _determineEnabled; }
			// The assigned value is ignored. The flag is worked out from IsLookingForCamera and
			// CamAlreadyKnown, so those must be updated before this setter is called.
			set
			{
				if (!IsLookingForCamera && !CamAlreadyKnown)
				{
					SetPropertyWithoutUndo(ref _determineEnabled, true);
				}
				else
				{
					SetPropertyWithoutUndo(ref _determineEnabled, false);
				}
			}
		}
		bool CanDetermineIP()
		{
			// CheckIPInList has side effects, so each time WPF requeries this command,
			// CamAlreadyKnown and DetermineEnabled are also refreshed.
			return (_finder != null && CheckIPInList(DetermineIP) && !MediaChannelWizardModel.Global.IsPluginLocalExisting(DetermineIP));
		}

		bool _isLookingForCamera;
		public bool IsLookingForCamera
		{
			get { return _isLookingForCamera; }
			set
			{
				SetPropertyWithoutUndo(ref _isLookingForCamera, value);
				// LastCameraName's getter reads IsLookingForCamera, so bound views must be told to
				// read it again.
				base.ExecuteNotifyChanged(GetPropertyName(() => LastCameraName), null);
				DetermineEnabled = !value;
			}
		}

		bool _lastSearchSuccess;
		public bool LastSearchSuccess
		{
			get { return _lastSearchSuccess; }
			set { SetPropertyWithoutUndo(ref _lastSearchSuccess, value); }
		}

		string _lastCameraName = string.Empty;
		public string LastCameraName
		{
			get
			{
				if (_lastCameraName != "" || IsLookingForCamera)
					return DetermineIP + " is " + _lastCameraName;
				return _lastCameraName;
			}
			set
			{
				SetPropertyWithoutUndo(ref _lastCameraName, value);
				base.ExecuteNotifyChanged(GetPropertyName(() => LastCameraName), null);
				base.ExecuteNotifyChanged(GetPropertyName(() => DetermineIP), null);
			}
		}

		#endregion

		void DetermineVendor()
		{
			// The old result is cleared before the search flag is raised, so the view briefly
			// shows "<ip> is " rather than a stale name.
			LastCameraName = string.Empty;
			ManuallySearchedIP = determineIP;
			IsLookingForCamera = true;
            _finder?.AddIPToDeterminationList(determineIP);
		}


		string determineIP;

		[Required(ErrorMessage = "IP Address is required")]
		[MinLength(7, ErrorMessage = "IP Address is required")]
		public string DetermineIP
		{
			get { return determineIP; }
			set
			{
				SetPropertyUndoRedo(ref determineIP, value);
				// Refreshes CamAlreadyKnown and DetermineEnabled; the result is not used here.
				CheckIPInList(value);
			}
		}

		bool _camAlreadyKnown;

		public bool CamAlreadyKnown
		{
			get { return _camAlreadyKnown; }
			set { SetPropertyWithoutUndo(ref _camAlreadyKnown, value); }
		}

		bool CheckIPInList(string ip)
		{
			bool enabled = true;
			if (MediaChannelWizardModel.Global.DetectedHardwareCollection != null)
			{
				foreach (var det in MediaChannelWizardModel.Global.DetectedHardwareCollection)
				{
					if (det.CameraConfigSettings.IpAddress == ip)
					{
						enabled = false;
					}

				}
			}

			if (ip != null)
			{
				if (ip.Length < 7)
					enabled = false;
				if (ip.Length > 15)
					enabled = false;


				IPAddress ipToCheck;
				if (!IPAddress.TryParse(DetermineIP, out ipToCheck))
					enabled = false;
			}
			else
			{
				enabled = false;
			}

			// Set true whenever the check fails, for any reason. The DetermineEnabled setter that
			// follows reads this value.
			CamAlreadyKnown = !enabled;
			DetermineEnabled = enabled;

			return enabled;
		}


        public void SetFinder(ICameraFinder finder)
        {
            _finder = finder;
        }

       

        public string this[string columnName]
		{
			get
			{
				// The custom checks are skipped for an empty address. Their order sets which
				// message wins: parse failure, then in the list, then already installed locally.
				// Otherwise the attribute rules Required and MinLength apply through
				// DataErrorInfo.
				if (columnName == GetPropertyName(() => DetermineIP)
					&& DetermineIP != string.Empty)
				{

					IPAddress ipToCheck;
					if (!IPAddress.TryParse(DetermineIP, out ipToCheck))
					{
						return PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Mcw_IP_NotValid");
					}
					if (!CheckIPInList(DetermineIP))
					{
						return PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Mcw_InList");
					}
					if (MediaChannelWizardModel.Global.IsPluginLocalExisting(DetermineIP))
						return PridaTia.Resources.ElleviaStringTable.GetResourceString("str_Mcw_HWTab_AlreadyInstalled");
				}

				return DataErrorInfo.GetPropertyErrorString(columnName, this);
			}
		}

		public string Error
		{
			// Combined error text for the whole object, built by DataErrorInfo.
			get { return DataErrorInfo.GetErrorString(this); }
		}
	}
}
