/*
 * Backs the SAM monitoring view. TSAMMonitoringHelper keeps a cache of per-server TSAMData entries
 * keyed by alias, tracks one selected entry, and exposes that entry's licence, dongle and
 * soft-dongle data, together with a status image and message, for binding. Connection hints from
 * the host arrive in OnGCoreConnectionChanged, which calls SelectServer. SelectServer creates or
 * reuses the cached entry, connects it on a worker task, refreshes it and passes it to
 * ChangeSelectedSAM, the one place that sets the selection and raises every dependent property
 * change. The soft-dongle view models are here too: TSMIData writes a request file for a checked
 * serial number, TSMAData reads a file and adds its content through the setup object, and
 * TSoftDongle rebuilds both for a given setup object; ValidationHelper.VerifySerial supplies the
 * serial check used by the WPF rule and by TSMIData.
 */
using System;
using System.Windows.Media;
using System.Windows.Input;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Ellevia.Components.WPF;
using Ellevia.Components.WPF.Validators;
using GSAM;
using SAMApi;
using GLibNET.WPF;
using Microsoft.Win32;
using System.IO;
using GLib;
using System.Threading;
using System.Threading.Tasks;
using SAM;
using System.ComponentModel.DataAnnotations;
using System.Windows.Controls;
using System.Globalization;
using ValidationResult = System.Windows.Controls.ValidationResult;

namespace SAMControls
{
    //********************************************************************
    internal class TSAMMonitoringHelper : NotificationBaseObject, IGCoreObjectInformation
    {
        #region "18 private"
        /// <summary>
        /// Status kinds passed to SetStatus: Working clears both the image and the message, while
        /// each of the others picks the OK, warning or error image.
        /// </summary>
        enum TStatus { Working, Successful, Warning, Error };

        //-----------------------------------------
        const string DefaultServerAddress = "localhost";
        /// <summary>
        /// Cache of server entries keyed by alias. SelectServer adds to it or reuses an entry, the
        /// disconnect path looks entries up by alias, and OnClose disposes every entry.
        /// </summary>
        TSAMServerCollection m_SAMList = new TSAMServerCollection();

        //-----------------------------------------
        TSAMData m_SelectedSAM;
        /// <summary>
        /// These backing fields are written through the properties below, so each change raises
        /// PropertyChanged for the matching name.
        /// </summary>
        string m_StatusMessage;
        ImageSource m_ResultState;
        TClientType m_ClientType;

        //********************************************************************
        public TLicenceList LicenceList
        {
            get
            {
                // The pass-through getters return null while no server is selected, so bindings
                // show nothing instead of throwing on a missing entry.
                return null == m_SelectedSAM ? null : m_SelectedSAM.LicenceList;
            }
        }

        //********************************************************************
        public TSoftDongle SoftDongle
        {
            get
            {
                return null == m_SelectedSAM ? null : m_SelectedSAM.SoftDongle;
            }
        }


        //********************************************************************
        public TDongleList DongleList
        {
            get
            {
                return null == m_SelectedSAM ? null : m_SelectedSAM.DongleList;
            }
        }

        //********************************************************************
        internal string SAMServerIPAddress
        {
            get
            {
                // Returns an empty string rather than null when nothing is selected.
                return null == m_SelectedSAM ? string.Empty : m_SelectedSAM.IPAddress;
            }
        }

        //********************************************************************
        public string StatusMessage
        {
            get
            {
                return m_StatusMessage;
            }
            set
            {
                m_StatusMessage = value;
                OnPropertyChanged("StatusMessage");
            }
        }

        //********************************************************************
        public ImageSource ResultState
        {
            get
            {
                return m_ResultState;
            }
            set
            {
                m_ResultState = value;
                OnPropertyChanged("ResultState");
            }
        }


        /// <summary>
        /// Read only when SelectServer builds a new TSAMData, so a change affects only entries
        /// created afterwards; cached entries keep the client type they were built with.
        /// </summary>
        public SAM.TClientType ClientType
        {
            get
            {
                return m_ClientType;
            }
            set
            {
                m_ClientType = value;
                OnPropertyChanged("ClientType");
            }
        }


        //********************************************************************
        public bool ConnectionStateOK
        {
            get
            {
                // False when nothing is selected; otherwise mirrors the selected entry's
                // IsConnected.
                return null != m_SelectedSAM && m_SelectedSAM.IsConnected;
            }
        }


        //********************************************************************
        public bool ShowList
        {
            get
            {
                // Example: a restricted entry that uses a remote SAM whose remote link is not
                // established yields false, as does a demo server; a licensed local entry yields
                // true.
                return null != m_SelectedSAM               // has selected sam
                    && m_SelectedSAM.ClientState != TApplicationLicenceStatus.alsDemo // and license states are not demo
                    && (!m_SelectedSAM.UseRemoteSAM || m_SelectedSAM.RemoteConnectionEstablished) // and remote is connected                
                ;
            }
        }

        //********************************************************************
        public bool ShowIPConfig
        {
            get
            {
                // False without a selection; otherwise this is the entry's own flag, which
                // OnToggleShowConfig flips.
                return null != m_SelectedSAM && m_SelectedSAM.ShowIPConfig;
            }
        }

        //********************************************************************
        public TSAMData SelectedSAM
        {
            get
            {
                // Read-only here. Change the selection through ChangeSelectedSAM so that the
                // dependent notifications and the hide-filter command state stay in step.
                return m_SelectedSAM;
            }
        }

        //********************************************************************
        /// <summary>
        /// This the *only* way to set the selected SAM which should update all properties. 
        /// </summary>
        /// <param name="NewSelection"></param>
        public void ChangeSelectedSAM(TSAMData NewSelection)
        {
            // set selected SAM
            m_SelectedSAM = NewSelection;

            //----------------------------------------------------
            // set status message
            if (null != m_SelectedSAM)
            {
                // Maps the licence state to a status: demo and restricted give warnings, licensed
                // gives success, and unknown or any other value gives an error. A null selection
                // leaves the current status untouched, and the disconnect path sets its own status
                // afterwards.
                switch (m_SelectedSAM.ClientState)
                {
                    case TApplicationLicenceStatus.alsDemo:
                        SetStatus(TStatus.Warning, StringResources.GetString("str_Inf_DemoServer"));
                        break;

                    case TApplicationLicenceStatus.alsRestricted:

                        // Remote-SAM entries whose remote link is down report that first, with the
                        // remote IP in the message, instead of the plain restricted text.
                        if(m_SelectedSAM.UseRemoteSAM && !m_SelectedSAM.RemoteConnectionEstablished)
                        {
                            SetStatus(TStatus.Warning, string.Format(StringResources.GetString("str_Mes_RemoteNotConnected"), m_SelectedSAM.RemoteIP));
                        }
                        else
                        {
                            // The restricted text names the client kind: "GSim" for ctGSIM,
                            // "GCore" for every other client type.
                            SetStatus(TStatus.Warning, string.Format(StringResources.GetString("str_Inf_RestrictedServer"),
                                        (m_SelectedSAM.ClientType == SAM.TClientType.ctGSIM ? "GSim" : "GCore")));

                        }
                        break;

                    case TApplicationLicenceStatus.alsLicenced:
                        // Shows the remote IP when the entry uses a remote SAM, otherwise its
                        // alias.
                        SetStatus(TStatus.Successful, string.Format(StringResources.GetString("str_Mes_ConnectedTo"), m_SelectedSAM.UseRemoteSAM ? m_SelectedSAM.RemoteIP : m_SelectedSAM.Alias));
                        break;
                    case TApplicationLicenceStatus.alsUnknown:
                    default:
                        SetStatus(TStatus.Error, StringResources.GetString("str_Inf_Unknown"));
                        break;
                }
            }

            //----------------------------------------------------
            // update view state
            OnPropertyChanged("SelectedSAM");
            // Every property derived from the selection is announced again. Their getters read
            // m_SelectedSAM directly and have no setters that could raise the change themselves.
            OnPropertyChanged("LicenceList");
            OnPropertyChanged("DongleList");
            OnPropertyChanged("SAMServerIPAddress");
            OnPropertyChanged("ShowList");
            OnPropertyChanged("ShowIPConfig");
            OnPropertyChanged("SoftDongle");
            // The hide-filter command is usable only while a server is selected; OnClose sets it
            // false again.
            ToggleHideFilter.IsEnabled = null != m_SelectedSAM;
        }

        //-----------------------------------------
        #region IGCoreObjectInformation Members

        //********************************************************************
        /// <summary>
        /// Hint from GCore that connection has changed. 
        /// </summary>
        /// <param name="Connected"></param>
        /// <param name="ServerAlias"></param>
        public void OnGCoreConnectionChanged(bool Connected, string ServerAlias, IntPtr ElleviaServerHandle)
        {
            //************************************
            // connect
            if (Connected)
            {
                // The alias comparison ignores case. Reconnecting the same server under a
                // differently cased alias keeps the current entry and only swaps its handle.
                if (null == m_SelectedSAM || !m_SelectedSAM.Alias.Equals(ServerAlias, StringComparison.InvariantCultureIgnoreCase))
                {
                    // SelectServer is async void, so this call returns at its first await, before
                    // connecting finishes; the selection changes later, or not at all if the
                    // connect fails.
                    SelectServer(ServerAlias, ElleviaServerHandle);
                }
                else
                {
                    /// GS-24101 The server handle in SAM is called from another thread in GCoreOB and therefore 
                    /// is not updated after the server disconnection / connection. The server handle will be updated 
                    /// here.
                    m_SelectedSAM.SetHandle(ElleviaServerHandle);
                }
            }

            // disconnect
            else
            {
                //************************************
                // turn off SAM registry watch service
                if (m_SAMList.Contains(ServerAlias))
                {
                    // Only the cached entry is disconnected. It stays in the list, so a later
                    // reconnect with the same alias reuses it.
                    m_SAMList[ServerAlias].Disconnect();
                }

                //************************************
                // update state
                ChangeSelectedSAM(null);
                // This is set after ChangeSelectedSAM(null), which sets no status for null, so the
                // disconnected error is what stays shown.
                SetStatus(TStatus.Error, "Disconnected");
            }
            
        }

        //********************************************************************
        /// <summary>
        /// Called when WPF form becomes visible. 
        /// </summary>
        public void OnFormShow()
        {
            if (null != m_SelectedSAM)
            {
                // Refreshes only the selected entry; other cached servers are not touched.
                m_SelectedSAM.Refresh();
            }
        }

        //********************************************************************
        public void OnSystemSettingsChanged()
        {
            if (null != m_SelectedSAM)
            {
                // Same refresh as OnFormShow, triggered by a settings change.
                m_SelectedSAM.Refresh();
            }
        }

        //********************************************************************
        public void OnClose()
        {
            // dispose SAMs
            foreach (TSAMData SAM in m_SAMList)
            {
                // Disposes every cached entry. The list itself is not emptied, and no property
                // changes are raised for the cleared selection.
                SAM.Dispose();
            }

            m_SelectedSAM = null;
            // Keeps the rule that the hide-filter command is enabled only while there is a
            // selection.
            ToggleHideFilter.IsEnabled = false;
        }

        #endregion

        //********************************************************************
        public TSAMMonitoringHelper()
        {
            // Both refresh commands use the parameterless ActionCommand overload, so the command
            // parameter is ignored when they execute.
            RefreshLicenceList = new ActionCommand(OnRefreshLicenceList);
            RefreshDongleList = new ActionCommand(OnRefreshDongleList);
            // Enabled only while a server is selected (ChangeSelectedSAM, OnClose).
            ToggleHideFilter = new ActionCommand(OnToggleHideFilter) { IsEnabled = false };
            // The config toggle can always execute; with no selection its handler only raises
            // ShowIPConfig again.
            ToggleShowConfig = new RelayCommand(OnToggleShowConfig, args => true);
        }

        //********************************************************************
        public ActionCommand RefreshLicenceList { get; set; }

        //********************************************************************
        public ActionCommand RefreshDongleList { get; set; }

        //********************************************************************
        public ActionCommand ToggleHideFilter { get; set; }

        //********************************************************************
        public GLibNET.WPF.RelayCommand ToggleShowConfig { get; set; }

        //********************************************************************
        void OnRefreshLicenceList()
        {
            // Nothing to refresh without a selection, and the status is left as it is.
            if (m_SelectedSAM == null)
            {
                return;
            }

            // Working clears the image and message first. The refresh then runs on the calling
            // thread, and its out message is shown with the success or error image chosen by the
            // returned flag.
            SetStatus(TStatus.Working, null);
            string Msg;
            bool OK = m_SelectedSAM.RefreshLicenceList(out Msg);
            SetStatus(OK ? TStatus.Successful : TStatus.Error, Msg);
        }

        //********************************************************************
        void OnRefreshDongleList()
        {
            if (m_SelectedSAM == null)
            {
                return;
            }

            // Same flow as OnRefreshLicenceList, applied to the dongle list.
            SetStatus(TStatus.Working, null);
            string Msg;
            bool OK = m_SelectedSAM.RefreshDongleList(out Msg);
            SetStatus(OK ? TStatus.Successful : TStatus.Error, Msg);
        }


        //********************************************************************
        void OnToggleHideFilter()
        {
            // There is no null check here; this relies on ToggleHideFilter being enabled only
            // while m_SelectedSAM is set.
            m_SelectedSAM.LicenceList.DoToggleHideFilter();
        }

        //********************************************************************
        void OnToggleShowConfig(object Args)
        {
            if (null != SelectedSAM)
            {
                // Flips the entry's flag. The helper's ShowIPConfig getter reads that flag, which
                // is why the notification below is raised in every case.
                SelectedSAM.ShowIPConfig = SelectedSAM.ShowIPConfig ? false : true;
            }

            OnPropertyChanged("ShowIPConfig");
        }

        //********************************************************************
        /// <summary>
        /// called when WM_COPYDATA indicates new server selection
        /// or embedded in another text box. 
        /// </summary>
        async void SelectServer(string ServerAlias, IntPtr GCoreServer)
        {
            //*****************************************
            // check for empty
            if (string.IsNullOrEmpty(ServerAlias))
            {
                // An empty or null alias changes neither the status nor the selection.
                return;
            }

            //*****************************************
            // set state
            SetStatus(TStatus.Working);

            //*****************************************
            // get SAM object
            TSAMData currentSAM;
            // A new alias gets a fresh entry built from the current ClientType and handle. A known
            // alias reuses its entry and replaces the handle only when it differs.
            if (!m_SAMList.Contains(ServerAlias))
            {
                currentSAM = new TSAMData(ServerAlias, GCoreServer, ClientType);
                m_SAMList.Add(currentSAM);
            }
            else
            {
                currentSAM = m_SAMList[ServerAlias];
                if (currentSAM.GetHandle() != GCoreServer)
                {
                    currentSAM.SetHandle(GCoreServer);
                }
            }

            //*****************************************
            // connect
            if (!currentSAM.IsConnected)
            {
                // Connect runs on a thread-pool task so the caller is not blocked. On failure, the
                // entry's last result is reported through SetStatus, which marshals to the UI
                // dispatcher, and the task yields false.
                var connectResult = await Task.Factory.StartNew(() =>
                {
                    // connect
                    if (!currentSAM.Connect())
                    {
                        string Msg;
                        bool OK = currentSAM.GetLastResult(out Msg);
                        SetStatus(OK ? TStatus.Successful : TStatus.Error, Msg);
                        return false;
                    }
                    return true;
                });
                // After the await, the method continues on the captured context. A failed connect
                // returns here without refreshing or changing the selection, leaving the failure
                // status visible.
                if (!connectResult)
                {
                    return;
                }
            }

            //*****************************************
            // refresh all data
            currentSAM.Refresh();

            //*****************************************
            // update state of helper
            ChangeSelectedSAM(currentSAM);
        }
        

        //********************************************************************
        void SetStatus(TStatus Status, string Message = null)
        {
            // Dispatcher.Invoke runs the update synchronously on the application's UI thread. That
            // lets SetStatus be called from worker tasks such as the connect task in SelectServer,
            // but it needs a running Application.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                switch (Status)
                {
                    case TStatus.Working:
                        // Working shows no image and no message.
                        ResultState = null;
                        StatusMessage = null;
                        break;

                    case TStatus.Successful:
                        ResultState = StringResources.GetImageSource("img_OK");
                        StatusMessage = Message;
                        break;

                    case TStatus.Warning:
                        ResultState = StringResources.GetImageSource("img_Warning");
                        StatusMessage = Message;
                        break;

                    // Error and any other value share the error image.
                    case TStatus.Error:
                    default:
                        ResultState = StringResources.GetImageSource("img_Error");
                        StatusMessage = Message;
                        break;
                }
            });
        }
        #endregion

    }

    //********************************************************************
    /// <summary>
    /// Static Helper object for Design Mode. 
    /// </summary>
    internal class TSAMMonitoringHelperDesignInstance : TSAMMonitoringHelper
    {
        /// <summary>
        /// Parameterless subclass for design-time data; it adds nothing to the base class.
        /// </summary>
        public TSAMMonitoringHelperDesignInstance()
        {
        }
    }

    /// <summary>
    /// Command parameter for TSMIData.Create, which reads only Serialnumber.
    /// </summary>
    class SMIRequestData
    {
        public string Serialnumber { get; set; }
        public string Checksum { get; set; }

    }

    /// <summary>
    /// Base for the soft-dongle view models. IDataErrorInfo lookups are delegated to DataErrorInfo,
    /// and ShowWorking, ResultState and ResultMsg hold the shared progress state that the derived
    /// commands set.
    /// </summary>
    public class TDataProcessingBase : NotificationBaseObject, IDataErrorInfo
    {
        public virtual string this[string columnName]
        {
            get
            {
                return DataErrorInfo.GetPropertyErrorString(columnName, this);
            }

        }

        public string Error
        {
            get
            {
                return DataErrorInfo.GetErrorString(this); ;
            }
        }

        /// <summary>
        /// Start workingindicator
        /// </summary>
        private bool _showWorking;
        public bool ShowWorking
        {
            get
            {
                return _showWorking;
            }
            set
            {
                _showWorking = value;
                OnPropertyChanged("ShowWorking");
            }
        }

        /// <summary>
        /// indicates if all is OK or NOT
        /// </summary>
        private ImageSource _resultState;
        public ImageSource ResultState
        {
            get
            {
                return _resultState;
            }
            set
            {
                _resultState = value;
                OnPropertyChanged("ResultState");
            }
        }

        /// <summary>
        /// Message can be an errormessage if ResultState = Image_Error or an info message
        /// </summary>
        private string _resultMsg;
        public string ResultMsg
        {
            get
            {
                return _resultMsg;
            }
            set
            {
                _resultMsg = value;
                OnPropertyChanged("ResultMsg");
            }
        }
    }

    public class SerialnumberValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Convert.ToString turns a null value into an empty string, so null fails the first
            // check. After that, a failed VerifySerial gives the second message, and an exception
            // from it is reported with its own message.
            string serialNumber = Convert.ToString(value);
            if (string.IsNullOrEmpty(serialNumber))
            {
                return new ValidationResult(false, StringResources.GetString("str_SoftDongle_enter_a_serialnumber"));
            }
            try
            {
                if (!ValidationHelper.VerifySerial(serialNumber))
                {
                    return new ValidationResult(false, StringResources.GetString("str_SoftDongle_enter_a_valid_serialnumber"));
                }
            }
            catch(Exception ex)
            {
                return new ValidationResult(false, ex.Message);
            }
            return new ValidationResult(true, null);
        }
    }

    public static class ValidationHelper
    {
        /// <summary>
        /// If the Serial is a mewLicence with 10SG remaining charsnyms, the 
        /// Serial is allways valid. It's not necessary to call 
        /// function 'VerifySerial' when validating mewLicences. 
        /// </summary>
        /// <param name="Serial"></param>
        /// <returns></returns>
        public static bool VerifySerial(string Serial)
        {
            // Any 11-character input is accepted without further checks.
            if (Serial != null && Serial.Length == 11)
            {
                // SAMData uses this method or mewLicenes too. The result should *always* be true when
                // using mewLicences. This should be checked in calling function. 
                return true;
            }
            else
            {
                // check for length and characters valid in serial
                if (string.IsNullOrEmpty(Serial) || Serial.Length != 13
                    || !Regex.IsMatch(Serial, @"^[\w\d\b]+$"))
                {
                    // Apart from length 11, only 13-character strings made entirely of regex word
                    // characters go on to the checksum.
                    return false;
                }

                //-----------------------------------------
                string r = Serial.Replace(@" ", string.Empty);

                // After upper-casing, each non-digit becomes its character code minus 55, so A
                // becomes 10 and Z becomes 35. For example, "AB12" becomes "101112".
                r = Regex.Replace(r.ToUpper(),
                                @"\D",
                                m => ((int)m.Value[0] - 55).ToString());

                int a = 0;
                int b = 0;
                // Computes the number modulo 97 in 7-digit chunks. The previous remainder (at most
                // 96, so two digits) is prefixed to the next chunk, so each parse has at most nine
                // digits and fits an int. Example: remainder 5 and chunk "1234567" are parsed as
                // 51234567.
                while ((r.Length >= 7))
                {
                    if (!(int.TryParse(b.ToString() + r.Substring(0, 7), out a)))
                    {
                        return false;
                    }

                    b = (a % 97);
                    r = r.Substring(7);
                }

                // The leftover (fewer than seven digits, possibly none) gets the same prefix; with
                // no leftover, the remainder itself is parsed.
                if (!(int.TryParse(b.ToString() + r, out a)))
                {
                    return false;
                }

                b = (a % 97);

                // The serial is valid only when the whole digit string is congruent to 1 modulo
                // 97. The initial prefix "0" does not change the value.
                return b == 1;
            }
        }
    }

    public class TSMIData : TDataProcessingBase
    {
        ISAMSetupEx2 _setupObj;
        private string _serialNumber = string.Empty;
        bool _isSerialValid = false;
        RelayCommand<SMIRequestData> _Create;

        public TSMIData(ISAMSetupEx2 SetupObj)
        {
            _setupObj = SetupObj;
        }

        /// <summary>
        /// Errors for Serialnumber come from the IsSerialValid flag kept by its setter. For other
        /// columns, the base error string is treated as a resource key, like the key given in the
        /// Required attribute.
        /// </summary>
        public override string this[string columnName]
        {
            get
            {

                string ErrorMsg = string.Empty;
                if (columnName == "Serialnumber")
                {
                    if (!IsSerialValid)
                    {
                        return StringResources.GetString("str_SoftDongle_enter_a_valid_serialnumber");
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                else
                {
                    ErrorMsg = base[columnName];
                    if (!string.IsNullOrEmpty(ErrorMsg))
                    {
                        ErrorMsg = StringResources.GetString(ErrorMsg);
                    }
                }

                return ErrorMsg;
            }
        }

        [Required(ErrorMessage = "str_SoftDongle_enter_a_valid_serialnumber")]
        public string Serialnumber
        {
            get
            {
                return _serialNumber;
            }
            set
            {
                _serialNumber = value;
                // Validity is recomputed on every assignment, before notifying, so the indexer and
                // Error already see the new state.
                IsSerialValid = ValidationHelper.VerifySerial(_serialNumber);
                OnPropertyChanged("Serialnumber");
                OnPropertyChanged("Error");
            }
        }

        /// <summary>
        /// The setter raises no notification; only the Serialnumber setter keeps this flag current.
        /// </summary>
        public bool IsSerialValid
        {
            get
            {
                return _isSerialValid;
            }
            set
            {
                _isSerialValid = value;
            }
        }


        public ICommand Create
        {
            get
            {
                // Without a setup object no command is offered, so a bound control has nothing to
                // execute.
                if (_setupObj == null)
                    return null;

                // Built once and cached; every later read returns the same instance.
                if (_Create == null)
                {
                    _Create = new RelayCommand<SMIRequestData>(async x =>
                    {

                        if (_setupObj != null)
                        {
                            this.ResultMsg = string.Empty;
                            var SerialNumber = x.Serialnumber;
                            // A 13-character serial loses its last two characters and is
                            // upper-cased before being sent; other lengths, such as 11, are sent
                            // as typed. The suggested file name still uses the serial as entered.
                            if (SerialNumber.Length == 13)
                            {
                                SerialNumber = SerialNumber.Substring(0, SerialNumber.Length - 2);
                                SerialNumber = SerialNumber.ToUpper();
                            }
                            ShowWorking = true;
                            ResultState = StringResources.GetImageSource("img_Working");
                            string SMIData = string.Empty;
                            var returnVal = await Task.Factory.StartNew(() =>
                              {
                                  try
                                  {
                                      Thread.Sleep(100);
                                      bool returnState = false;
                                      // SMIData is captured by the closure and filled by
                                      // CreateSMI. Any exception raised by the call or by the
                                      // result check becomes (false, message).
                                      SAMExceptionHelper.SAMCheckResult(_setupObj.CreateSMI(out returnState, out SMIData, SerialNumber));

                                      return new Tuple<bool, string>(returnState, null);
                                  }
                                  catch (Exception ex)
                                  {
                                      return new Tuple<bool, string>(false, ex.Message);
                                  }
                              });
                            // The working indicator is cleared before the save dialog opens. The
                            // result image stays on the working image until an outcome is set.
                            ShowWorking = false;
                            if (returnVal.Item1)
                            {
                                SaveFileDialog smi_req = new SaveFileDialog()
                                {
                                    Filter = StringResources.GetString("str_SoftDongle_smi_file_filter"),
                                    FilterIndex = 2,
                                    FileName = "SoftDongleRequest_" + x.Serialnumber + ".smi",
                                    RestoreDirectory = true,
                                };


                                bool? ret = smi_req.ShowDialog();
                                // Only a confirmed dialog writes the request text. A cancelled
                                // dialog is reported as an error with the user-abort message.
                                if (ret.HasValue && ret.Value)
                                {
                                    using (StreamWriter sw = new StreamWriter(smi_req.FileName))
                                    {
                                        sw.Write(SMIData);
                                    }

                                    ResultState = StringResources.GetImageSource("img_OK");
                                    ResultMsg = StringResources.GetString(StringResources.Message_SMISuccessfully);
                                }
                                else
                                {
                                    ResultMsg = StringResources.GetString("str_SoftDongle_user_abort");
                                    ResultState = StringResources.GetImageSource("img_Error");
                                }
                            }
                            else
                            {
                                // Falls back to the generic failure text when no exception message
                                // was captured, that is, when the call returned false without
                                // throwing.
                                ResultMsg = string.IsNullOrEmpty(returnVal.Item2) ? StringResources.GetString(StringResources.Message_SMIFailed) : returnVal.Item2;
                                ResultState = StringResources.GetImageSource("img_Error");
                            }
                        }
                    }, x =>
                    {
                        return true;
                    });
                }
                return _Create;
            }
        }
    }

    public class TSMAData : TDataProcessingBase
    {
        //*******************************
        private RelayCommand _browse;
        private RelayCommand<string> _addSoftDongle;
        ISAMSetupEx2 _setupObj;
        private string _filename;

        //*******************************
        public TSMAData(ISAMSetupEx2 SetupObj)
        {
            _setupObj = SetupObj;
        }

        public ICommand AddSoftDongle
        {
            get
            {
                if (_setupObj == null)
                    return null;
                if (_addSoftDongle == null)
                {
                    // The command parameter is the file path. CanExecute is File.Exists on that
                    // path, so a null or missing path keeps the command disabled.
                    _addSoftDongle = new RelayCommand<string>(async filename =>
                    {
                        ShowWorking = true;
                        ResultState = StringResources.GetImageSource("img_Working");
                        ResultMsg = string.Empty;
                        var returnVal = await Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                // The file is read on the worker thread. Empty or whitespace-only
                                // content is rejected with the not-valid message without calling
                                // the setup object.
                                string SMAString = System.IO.File.ReadAllText(filename);
                                if (!string.IsNullOrWhiteSpace(SMAString))
                                {
                                    bool state = true;
                                    System.Threading.Thread.Sleep(50);
                                    SAMExceptionHelper.SAMCheckResult(_setupObj.AddSoftDongle(out state, SMAString));

                                    return new Tuple<bool, string>(state, null);
                                }
                                else
                                {
                                    return new Tuple<bool, string>(false, StringResources.GetString("str_SoftDongle_sma_not_valid"));
                                }
                            }
                            catch(Exception ex)
                            {
                                return new Tuple<bool,string>(false, ex.Message);
                            }
                        });
                        if (returnVal.Item1)
                        {
                            ResultState = StringResources.GetImageSource("img_OK");
                            ResultMsg = StringResources.GetString(StringResources.Message_SMASuccessfully);
                        }
                        else
                        {
                            // Uses the exception or not-valid message when one was returned,
                            // otherwise the generic SMA failure text.
                            ResultMsg = String.IsNullOrEmpty(returnVal.Item2) ? StringResources.GetString(StringResources.Message_SMAFailed) : returnVal.Item2;
                            ResultState = StringResources.GetImageSource("img_Error");

                        }
                        // Unlike TSMIData.Create, the working indicator is cleared only after the
                        // result is shown.
                        ShowWorking = false;
                    }, filename => File.Exists(filename));
                    
                }
                return _addSoftDongle;
            }
        }

        public ICommand Browse
        {
            get
            {
                if (_browse == null)
                {
                    // Browse only fills Filename; it does not add anything itself.
                    _browse = new RelayCommand(o =>
                    {
                        var openFileDlg = new System.Windows.Forms.OpenFileDialog()
                        {
                            Filter = StringResources.GetString("str_SoftDongle_sma_file_filter"),
                            FilterIndex = 2,
                            RestoreDirectory = true
                        };

                        if (openFileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            Filename = openFileDlg.FileName;
                        }
                    }, o => true);
                }
                return _browse;
            }
        }

        public string Filename
        {
            get
            {
                return _filename;
            }
            set
            {
                _filename = value;
                OnPropertyChanged("Filename");
                // Also announces AddSoftDongle, so bindings to that command property are read
                // again after the path changes.
                OnPropertyChanged("AddSoftDongle");
            }
        }

    }

    public class TSoftDongle : NotificationBaseObject
    {
        private ISAMSetupEx2 _SetupObj;
        private TSMIData _smi;
        private TSMAData _sma;

        /// <summary>
        /// Creates fresh SMI and SMA models that share the given setup object, replacing any
        /// earlier ones together with their state. Until this is called, both properties are null.
        /// </summary>
        public void SetSetupObj(ISAMSetupEx2 mSetupObj)
        {
            SMI = new TSMIData(mSetupObj);
            SMA = new TSMAData(mSetupObj);
        }

        public TSMIData SMI
        {
            get { return _smi; }
            private set
            {
                _smi = value;
                OnPropertyChanged("SMI");
            }
        }

        public TSMAData SMA
        {
            get { return _sma; }
            private set
            {
                _sma = value;
                OnPropertyChanged("SMA");
            }
        }
    }
}
