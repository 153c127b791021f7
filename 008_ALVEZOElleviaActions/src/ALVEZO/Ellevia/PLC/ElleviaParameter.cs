namespace ALVEZO.Ellevia.PLC
{
    /// <summary>
    /// These are the agreed names of event and action data fields. Each value is the same text as
    /// its member name, and renaming a value breaks matching with data written under the old name.
    /// Keys that appear both here and in Generic hold equal strings.
    /// </summary>
    public static class ElleviaParameter
    {
        /// <summary>
        /// Sub data of the configured action.
        /// </summary>
        public const string ACSData = "ACSData";

        /// <summary>
        /// Name of the ACS
        /// </summary>
        public const string ACSName = "ACSName";

        /// <summary>
        /// Number of the ACS
        /// </summary>
        public const string ACSNo = "ACSNo";

        /// <summary>
        /// X-dimension of ADMap view.
        /// </summary>
        public const string ADArea = "ADArea";

        /// <summary>
        /// Y-dimension of ADMap view.
        /// </summary>
        public const string ADCell = "ADCell";

        /// <summary>
        /// Sub action of the configured action.
        /// </summary>
        public const string ATMAction = "ATMAction";

        /// <summary>
        /// ATM specific data of the configured action.
        /// </summary>
        public const string ATMData = "ATMData";

        /// <summary>
        /// Name of the ATM
        /// </summary>
        public const string ATMName = "ATMName";

        /// <summary>
        /// Number of the ATM
        /// </summary>
        public const string ATMNo = "ATMNo";

        /// <summary>
        /// Indicating abortion of a GBR export with the 'Export file not ready before timeout' error.
        /// </summary>
        public const string AbortFlag = "AbortFlag";

        /// <summary>
        /// Result of opening of a GBM card.
        /// </summary>
        public const string AccessResult = "AccessResult";

        /// <summary>
        /// Account number
        /// </summary>
        public const string Account = "Account";

        /// <summary>
        /// User-defined ID for an action
        /// </summary>
        public const string ActionID = "ActionID";

        /// <summary>
        /// Sub type of the configured action.
        /// </summary>
        public const string Actiontype = "Actiontype";

        /// <summary>
        /// Actual quantity of an entry in teh item list.
        /// </summary>
        public const string ActualItemQty = "ActualItemQty";

        /// <summary>
        /// Address (e.g. of mailserver or postal address); DToken: @%Address.
        /// </summary>
        public const string Address = "Address";

        /// <summary>
        /// Current age of the person.
        /// </summary>
        public const string Age = "Age";

        /// <summary>
        /// Name of the area
        /// </summary>
        public const string AlarmArea = "AlarmArea";

        /// <summary>
        /// Sub ID of the configured action.
        /// </summary>
        public const string AlarmID = "AlarmID";

        /// <summary>
        /// Name of the central device of an alarm panel
        /// </summary>
        public const string AlarmPanelID = "AlarmPanelID";

        /// <summary>
        /// Status of an alarm (normal, alarmed, tampered, etc.)
        /// </summary>
        public const string AlarmStatus = "AlarmStatus";

        /// <summary>
        /// allocated capacity of this cell based on % of gbf files
        /// </summary>
        public const string AllocatedByGbf = "AllocatedByGbf";

        /// <summary>
        /// allocated capacity of this cell based on % of image file
        /// </summary>
        public const string AllocatedByImageFile = "AllocatedByImageFile";

        /// <summary>
        /// allocated capacity of this cell
        /// </summary>
        public const string AllocatedCapacity = "AllocatedCapacity";

        /// <summary>
        /// Alpha angle of an object detected 
        /// </summary>
        public const string Alpha = "Alpha";

        /// <summary>
        /// Altitude in meters of a GPS position
        /// </summary>
        public const string Altitude = "Altitude";

        /// <summary>
        /// Amount of money; DToken: @%Amount
        /// </summary>
        public const string Amount = "Amount";

        /// <summary>
        /// Name of the area
        /// </summary>
        public const string Area = "Area";

        /// <summary>
        /// The ID of an area, which was just beed left (ObservedItem value)
        /// </summary>
        public const string AreaEnteredID = "AreaEnteredID";

        /// <summary>
        /// The ID of an area, in which a unit has entered (ObservedItem value)
        /// </summary>
        public const string AreaExitedID = "AreaExitedID";

        /// <summary>
        /// ID of the an area; DToken: #AreaID.
        /// </summary>
        public const string AreaID = "AreaID";

        /// <summary>
        /// Name of the area
        /// </summary>
        public const string AreaName = "AreaName";

        /// <summary>
        /// Number of an item in a list of areas
        /// </summary>
        public const string AreaNumber = "AreaNumber";

        /// <summary>
        /// Type of area. Values: planar, cell or regular
        /// </summary>
        public const string AreaType = "AreaType";

        /// <summary>
        /// Armed state of an area or panel
        /// </summary>
        public const string ArmState = "ArmState";

        /// <summary>
        /// Indicates whether an area or zone is armed or not
        /// </summary>
        public const string Armed = "Armed";

        /// <summary>
        /// Description of the sold article
        /// </summary>
        public const string Article = "Article";

        /// <summary>
        /// Asset ID of an asset.
        /// </summary>
        public const string AssetID = "AssetID";

        /// <summary>
        /// Audio level of the input signal
        /// </summary>
        public const string AudioLevel = "AudioLevel";

        /// <summary>
        /// Audio data rate of the camera in MB per second.
        /// </summary>
        public const string AudioMBPerSecond = "AudioMBPerSecond";

        /// <summary>
        /// Audio sample rate of the camera in MB per second.
        /// </summary>
        public const string AudioSamplesPerSecond = "AudioSamplesPerSecond";

        /// <summary>
        /// Auto repeat 'on' = 1, 'off' = 0
        /// </summary>
        public const string AutoRepeat = "AutoRepeat";

        /// <summary>
        /// Ancilliary data of an intercom session.
        /// </summary>
        public const string AuxillaryData = "AuxillaryData";

        /// <summary>
        /// Available balance on an account.
        /// </summary>
        public const string AvailableBalance = "AvailableBalance";

        /// <summary>
        /// Axle number at which the admitted weight limit was exceeded.
        /// </summary>
        public const string AxleNo = "AxleNo";

        /// <summary>
        /// The start of the transaction. Passed as EDF_BINARY with length 8. 
        /// </summary>
        public const string BOJDateTime = "BOJDateTime";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text
        /// "BackupFormat".
        /// </summary>
        public const string BackupFormat = "BackupFormat";

        /// <summary>
        /// Bancode - ATM
        /// </summary>
        public const string BancCode = "BancCode";

        /// <summary>
        /// BandWidthLimit of a stream.
        /// </summary>
        public const string BandWidthLimit = "BandWidthLimit";

        /// <summary>
        /// Bankcode
        /// </summary>
        public const string BankCode = "BankCode";

        /// <summary>
        /// Name of the bank
        /// </summary>
        public const string BankName = "BankName";

        /// <summary>
        /// Number of the bank
        /// </summary>
        public const string BankNumber = "BankNumber";

        /// <summary>
        /// Barcode of an article picked up 
        /// </summary>
        public const string Barcode = "Barcode";

        /// <summary>
        /// Beta angle of an object detected 
        /// </summary>
        public const string Beta = "Beta";

        /// <summary>
        /// Body text
        /// </summary>
        public const string Body = "Body";

        /// <summary>
        /// A geometrical description of what has been detected, given in relative coordinates. 
        /// </summary>
        public const string BoundingBox = "BoundingBox";

        /// <summary>
        /// Brightness of the video input signal derived from pixel values of a subwindow.
        /// </summary>
        public const string Brightness = "Brightness";

        /// <summary>
        /// Number of the cable
        /// </summary>
        public const string Cable = "Cable";

        /// <summary>
        /// Number of the phone line of the callee.
        /// </summary>
        public const string Callee = "Callee";

        /// <summary>
        /// Number of the phone line of the caller.
        /// </summary>
        public const string Caller = "Caller";

        /// <summary>
        /// Direction of an intercom session.
        /// </summary>
        public const string Calltype = "Calltype";

        /// <summary>
        /// Name of a camera (especially attribute of PreAlr/AlrCln/AlrReg)
        /// </summary>
        public const string Camera = "Camera";

        /// <summary>
        /// Additional camera parameters.
        /// </summary>
        public const string CameraParameters = "CameraParameters";

        /// <summary>
        /// Name of the cameras profile (alarm row setup)
        /// </summary>
        public const string CameraProfile = "CameraProfile";

        /// <summary>
        /// Number of parking slot.
        /// </summary>
        public const string CarParkNo = "CarParkNo";

        /// <summary>
        /// Card number (10 uppercase hex digits) of the GBM card.
        /// </summary>
        public const string CardNo = "CardNo";

        /// <summary>
        /// This is a separate key from CardNo, so data written under one is not found under the
        /// other.
        /// </summary>
        public const string CardNumber = "CardNumber";

        /// <summary>
        /// Card holder ID entered via POS keyboard
        /// </summary>
        public const string CardholderEntered = "CardholderEntered";

        /// <summary>
        /// Number of a banking terminal / cashier station
        /// </summary>
        public const string CashierStation = "CashierStation";

        /// <summary>
        /// freight category, hazardous material.
        /// </summary>
        public const string Category = "Category";

        /// <summary>
        /// Cc; DToken: @%Cc
        /// </summary>
        public const string Cc = "Cc";

        /// <summary>
        /// ID of a cell
        /// </summary>
        public const string CellID = "CellID";

        /// <summary>
        /// kind of change of the changed file: new file, change or overwrite of an old file.
        /// </summary>
        public const string ChangeKind = "ChangeKind";

        /// <summary>
        /// Number of an audio or video channel
        /// </summary>
        public const string Channel = "Channel";

        /// <summary>
        /// Actual channel time of image (4.30.09.02)
        /// </summary>
        public const string ChannelTime = "ChannelTime";

        /// <summary>
        /// Number of connected channels at server.
        /// </summary>
        public const string Channels = "Channels";

        /// <summary>
        /// (comma separated) List of check numbers that were accepted; String; @%Cheques.
        /// </summary>
        public const string Cheques = "Cheques";

        /// <summary>
        /// City name
        /// </summary>
        public const string City = "City";

        /// <summary>
        /// Name of a client's account
        /// </summary>
        public const string ClientAccount = "ClientAccount";

        /// <summary>
        /// Name of a client's host
        /// </summary>
        public const string ClientHost = "ClientHost";

        /// <summary>
        /// Type of client
        /// </summary>
        public const string ClientType = "ClientType";

        /// <summary>
        /// Type of the VCA client: operator, supervisor or administrator
        /// </summary>
        public const string ClientVCAType = "ClientVCAType";

        /// <summary>
        /// Class name of the workflow
        /// </summary>
        public const string ClsName = "ClsName";

        /// <summary>
        /// Count of coins; DToken: @%Coins.
        /// </summary>
        public const string Coins = "Coins";

        /// <summary>
        /// Hostalias of the G-SIM server to which the event should be send (Attribute of send order parameter).
        /// </summary>
        public const string CommServerHostName = "CommServerHostName";

        /// <summary>
        /// Transaction number of a transaction (U.S.: "Trace Number").
        /// </summary>
        public const string CommonTrxnNo = "CommonTrxnNo";

        /// <summary>
        /// Category of the company
        /// </summary>
        public const string CompanyCategory = "CompanyCategory";

        /// <summary>
        /// Name of the company
        /// </summary>
        public const string CompanyName = "CompanyName";

        /// <summary>
        /// Confidence of an OCR read result.
        /// </summary>
        public const string Confidence = "Confidence";

        /// <summary>
        /// Whether the connection of an object is live
        /// </summary>
        public const string ConnectionAlive = "ConnectionAlive";

        /// <summary>
        /// Name of a contact
        /// </summary>
        public const string Contact = "Contact";

        /// <summary>
        /// Contrast of the video input signal derived from pixel values of a subwindow.
        /// </summary>
        public const string Contrast = "Contrast";

        /// <summary>
        /// Limit congtrast value beyond which an alarm is released.
        /// </summary>
        public const string ContrastThreshold = "ContrastThreshold";

        /// <summary>
        /// Current contrast value of the image.
        /// </summary>
        public const string ContrastValue = "ContrastValue";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text
        /// "ControlType".
        /// </summary>
        public const string ControlType = "ControlType";

        /// <summary>
        /// A list of countable properties of an object detected 
        /// </summary>
        public const string CountInfo = "CountInfo";

        /// <summary>
        /// Value of a counter, e.g. sensor, value of VCA counter, etc.
        /// </summary>
        public const string Counter = "Counter";

        /// <summary>
        /// Counting data
        /// </summary>
        public const string CountingData = "CountingData";

        /// <summary>
        /// Name of the country
        /// </summary>
        public const string Country = "Country";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text
        /// "CourseID".
        /// </summary>
        public const string CourseID = "CourseID";

        /// <summary>
        /// The best found curve value
        /// </summary>
        public const string CurBest = "CurBest";

        /// <summary>
        /// name of currency (e.g. EUR, USD)
        /// </summary>
        public const string Currency = "Currency";

        /// <summary>
        /// Currency ID
        /// </summary>
        public const string CurrencyID = "CurrencyID";

        /// <summary>
        /// Current balance on an account.
        /// </summary>
        public const string CurrentBalance = "CurrentBalance";

        /// <summary>
        /// Curren sample time.
        /// </summary>
        public const string CurrentSampleTime = "CurrentSampleTime";

        /// <summary>
        /// The spelling ends in "Id", unlike CurrentSampleTime's pattern of other "ID" keys.
        /// Lookups must use this exact casing if comparisons are case-sensitive.
        /// </summary>
        public const string CurrentSampleId = "CurrentSampleId";

        /// <summary>
        /// DToken: @%CustomID
        /// </summary>
        public const string CustomID = "CustomID";

        /// <summary>
        /// Custom string; DToken: @%CustomString.
        /// </summary>
        public const string CustomString = "CustomString";

        /// <summary>
        /// description of cut into freight.
        /// </summary>
        public const string CutList = "CutList";

        /// <summary>
        /// ID of the POS cycle
        /// </summary>
        public const string CycleID = "CycleID";

        /// <summary>
        /// Name of the POS cycle
        /// </summary>
        public const string CycleName = "CycleName";

        /// <summary>
        /// Binary data.
        /// </summary>
        public const string Data = "Data";

        /// <summary>
        /// The name of a data.
        /// </summary>
        public const string DataName = "DataName";

        /// <summary>
        /// An aribitrary data sting.
        /// </summary>
        public const string DataString = "DataString";

        /// <summary>
        /// Data Type
        /// </summary>
        public const string DataType = "DataType";

        /// <summary>
        /// The value of a data.
        /// </summary>
        public const string DataValue = "DataValue";

        /// <summary>
        /// Database GUID
        /// </summary>
        public const string DatabaseGuid = "DatabaseGuid";

        /// <summary>
        /// Database ring of a server
        /// </summary>
        public const string DatabaseRing = "DatabaseRing";

        /// <summary>
        /// Date of the entry; DToken: @%Date
        /// </summary>
        public const string Date = "Date";

        /// <summary>
        /// DToken: @%DateFieldA
        /// </summary>
        public const string DateFieldA = "DateFieldA";

        /// <summary>
        /// DToken: @%DateFieldB
        /// </summary>
        public const string DateFieldB = "DateFieldB";

        /// <summary>
        /// A debit value
        /// </summary>
        public const string Debit = "Debit";

        /// <summary>
        /// Delay in milliseconds
        /// </summary>
        public const string Delay = "Delay";

        /// <summary>
        /// A short description / name for this event; DToken: @%Description.
        /// </summary>
        public const string Description = "Description";

        /// <summary>
        /// Name/IP-address of a media router.
        /// </summary>
        public const string Destination = "Destination";

        /// <summary>
        /// Type of a media router.
        /// </summary>
        public const string DestinationType = "DestinationType";

        /// <summary>
        /// User defined details about an event.
        /// </summary>
        public const string Details = "Details";

        /// <summary>
        /// Detection mode; DToken: @%DetectionMode.
        /// </summary>
        public const string DetectionMode = "DetectionMode";

        /// <summary>
        /// type of device
        /// </summary>
        public const string Device = "Device";

        /// <summary>
        /// ID address of a device (currently CAT (sub/primary number))
        /// </summary>
        public const string DeviceAddress = "DeviceAddress";

        /// <summary>
        /// ID of the referenced device
        /// </summary>
        public const string DeviceID = "DeviceID";

        /// <summary>
        /// Name of the referenced device
        /// </summary>
        public const string DeviceName = "DeviceName";

        /// <summary>
        /// DToken: @%Difference
        /// </summary>
        public const string Difference = "Difference";

        /// <summary>
        /// Direction of a ramp / turnstile / etc.; DToken: @%Direction.
        /// </summary>
        public const string Direction = "Direction";

        /// <summary>
        /// Distance in meters of a GPS position
        /// </summary>
        public const string Distance = "Distance";

        /// <summary>
        /// Current door state of an input
        /// </summary>
        public const string DoorState = "DoorState";

        /// <summary>
        /// Additional (free) data of an event.
        /// </summary>
        public const string Double1 = "Double1";

        /// <summary>
        /// Additional (free) data of an event.
        /// </summary>
        public const string Double2 = "Double2";

        /// <summary>
        /// Additional (free) database column.
        /// </summary>
        public const string DoubleFieldA = "DoubleFieldA";

        /// <summary>
        /// Additional (free) database column.
        /// </summary>
        public const string DoubleFieldB = "DoubleFieldB";

        /// <summary>
        /// duration of an action, event or file interval
        /// </summary>
        public const string Duration = "Duration";

        /// <summary>
        /// Status of a duress alarm
        /// </summary>
        public const string Duress = "Duress";

        /// <summary>
        /// Time when the configuration becomes effective.
        /// </summary>
        public const string EffectiveStartTime = "EffectiveStartTime";

        /// <summary>
        /// ID of an elevator
        /// </summary>
        public const string ElevatorFloor = "ElevatorFloor";

        /// <summary>
        /// Whether synchronisation has been enabled or not
        /// </summary>
        public const string EnableSync = "EnableSync";

        /// <summary>
        /// Whether something has been enabled or not / communication error signaling
        /// </summary>
        public const string Enabled = "Enabled";

        /// <summary>
        /// End time; DToken: @%EndTime
        /// </summary>
        public const string EndTime = "EndTime";

        /// <summary>
        /// This key is shown without a description. It is separate from ErrorCode.
        /// </summary>
        public const string ErrorClass = "ErrorClass";

        /// <summary>
        /// Error/Alarm Code
        /// </summary>
        public const string ErrorCode = "ErrorCode";

        /// <summary>
        /// estimated required capacity for the retention time
        /// </summary>
        public const string EstimatedRequiredCapacity = "EstimatedRequiredCapacity";

        /// <summary>
        /// Special ID assigned to the incoming alarm e.g. alarmpanel input number.
        /// </summary>
        public const string EventCode = "EventCode";

        /// <summary>
        /// Valid date/time belonging to the alarm trigger.
        /// </summary>
        public const string EventDateTime = "EventDateTime";

        /// <summary>
        /// Connection type specific alarm ID.
        /// </summary>
        public const string EventID = "EventID";

        /// <summary>
        /// An event text (e.g. message to operators); DToken: @%EventText
        /// </summary>
        public const string EventText = "EventText";

        /// <summary>
        /// ID of the EventType of an event
        /// </summary>
        public const string EventTypeID = "EventTypeID";

        /// <summary>
        /// expiring time at usercontrol and access permission control.
        /// </summary>
        public const string ExpiringTime = "ExpiringTime";

        /// <summary>
        /// ID of an export
        /// </summary>
        public const string ExportID = "ExportID";

        /// <summary>
        /// Name of an event of an external system
        /// </summary>
        public const string ExternalEventID = "ExternalEventID";

        /// <summary>
        /// Type of an event of an exernal system
        /// </summary>
        public const string ExternalEventType = "ExternalEventType";

        /// <summary>
        /// ID in the external system
        /// </summary>
        public const string ExternalID = "ExternalID";

        /// <summary>
        /// Name of the external system
        /// </summary>
        public const string ExternalSystem = "ExternalSystem";

        /// <summary>
        /// A geometric description of facial features detected in a given face (list)
        /// </summary>
        public const string FaceRect = "FaceRect";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text
        /// "FacilityCode".
        /// </summary>
        public const string FacilityCode = "FacilityCode";

        /// <summary>
        /// A cell independent file ID (GBF).
        /// </summary>
        public const string FileID = "FileID";

        /// <summary>
        /// Index of a file
        /// </summary>
        public const string FileIndex = "FileIndex";

        /// <summary>
        /// The name of a file.
        /// </summary>
        public const string FileName = "FileName";

        /// <summary>
        /// Path of a file
        /// </summary>
        public const string FilePath = "FilePath";

        /// <summary>
        /// File size in Megabyte
        /// </summary>
        public const string FileSize = "FileSize";

        /// <summary>
        /// Size limit of a files (e.g. the GCore filelimit MB).
        /// </summary>
        public const string FileSizeLimit = "FileSizeLimit";

        /// <summary>
        /// A film filter expression (may include wildcards).
        /// </summary>
        public const string Filter = "Filter";

        /// <summary>
        /// Firmware version of an EDIM
        /// </summary>
        public const string Firmware = "Firmware";

        /// <summary>
        /// Firstname (not Lastname); DToken: @%FirstName
        /// </summary>
        public const string FirstName = "FirstName";

        /// <summary>
        /// Focus/Blur of the video input signal derived from pixel values of a subwindow.
        /// </summary>
        public const string Focus = "Focus";

        /// <summary>
        /// A reference to another entry in a database.
        /// </summary>
        public const string ForeignKey = "ForeignKey";

        /// <summary>
        /// free capacity of the monitored cell
        /// </summary>
        public const string FreeCapacity = "FreeCapacity";

        /// <summary>
        /// Notifying to the GCore CMS that he operator wants the fullscreen film page.
        /// </summary>
        public const string FullMode = "FullMode";

        /// <summary>
        /// This key is shown without a description. It sits beside GEMOSkey and GEMOSstr as a
        /// separate key.
        /// </summary>
        public const string GEMOSint = "GEMOSint";

        /// <summary>
        /// Type key of a GEMOS detection notification.
        /// </summary>
        public const string GEMOSkey = "GEMOSkey";

        /// <summary>
        /// This key is shown without a description. It is separate from GEMOSint and GEMOSkey.
        /// </summary>
        public const string GEMOSstr = "GEMOSstr";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string GTectVMXAlarmType = "GTectVMXAlarmType";

        /// <summary>
        /// Time elapsed / expected between passings of vehicles.
        /// </summary>
        public const string Gap = "Gap";

        /// <summary>
        /// gender of the person. ('m' or 'f')
        /// </summary>
        public const string Gender = "Gender";

        /// <summary>
        /// Group of matching alarms.
        /// </summary>
        public const string Group = "Group";

        /// <summary>
        /// This key is shown without a description. It is a separate key from POST.
        /// </summary>
        public const string HTTPMessageBody = "HTTPMessageBody";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string HTTPRequestMethod = "HTTPRequestMethod";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string HardwareModule = "HardwareModule";

        /// <summary>
        /// Is true if there is a different between the amount and cheques+coins+notes
        /// </summary>
        public const string HasDifference = "HasDifference";

        /// <summary>
        /// A human readable ID.
        /// </summary>
        public const string Hash = "Hash";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string HeaderData = "HeaderData";

        /// <summary>
        /// height of a rectangle in pixels; DToken: @%Height.
        /// </summary>
        public const string Height = "Height";

        /// <summary>
        /// UNC path to the host.
        /// </summary>
        public const string Host = "Host";

        /// <summary>
        /// Hostname of a host (e.g. of a server); DToken: @%Hostname.
        /// </summary>
        public const string Hostname = "Hostname";

        /// <summary>
        /// Numeric or string ID.
        /// </summary>
        public const string ID = "ID";

        /// <summary>
        /// Additional ID field for an event.
        /// </summary>
        public const string ID2 = "ID2";

        /// <summary>
        /// VCA Type of an object
        /// </summary>
        public const string IDClass = "IDClass";

        /// <summary>
        /// ID similar to 'Hash', but readable.
        /// </summary>
        public const string Identifier = "Identifier";

        /// <summary>
        /// Sub info of the configured action.
        /// </summary>
        public const string Info = "Info";

        /// <summary>
        /// Info code for the play ready functionality.
        /// </summary>
        public const string InfoCode = "InfoCode";

        /// <summary>
        /// Custom info data.
        /// </summary>
        public const string InfoData = "InfoData";

        /// <summary>
        /// Notification about additional information of an event.
        /// </summary>
        public const string Information = "Information";

        /// <summary>
        /// Input
        /// </summary>
        public const string Input = "Input";

        /// <summary>
        /// ID of an input
        /// </summary>
        public const string InputID = "InputID";

        /// <summary>
        /// Index in a series of similar events.
        /// </summary>
        public const string Int = "Int";

        /// <summary>
        /// DToken: @%Int32FieldA
        /// </summary>
        public const string Int32FieldA = "Int32FieldA";

        /// <summary>
        /// DToken: @%Int32FieldB
        /// </summary>
        public const string Int32FieldB = "Int32FieldB";

        /// <summary>
        /// DToken: @%Int32FieldC
        /// </summary>
        public const string Int32FieldC = "Int32FieldC";

        /// <summary>
        /// DToken: @%Int32FieldD
        /// </summary>
        public const string Int32FieldD = "Int32FieldD";

        /// <summary>
        /// DToken: @%Int64FieldA
        /// </summary>
        public const string Int64FieldA = "Int64FieldA";

        /// <summary>
        /// DToken: @%Int64FieldB
        /// </summary>
        public const string Int64FieldB = "Int64FieldB";

        /// <summary>
        /// DToken: @%Int64FieldC
        /// </summary>
        public const string Int64FieldC = "Int64FieldC";

        /// <summary>
        /// DToken: @%Int64FieldD
        /// </summary>
        public const string Int64FieldD = "Int64FieldD";

        /// <summary>
        /// Additional (free) data of an event.
        /// </summary>
        public const string Integer1 = "Integer1";

        /// <summary>
        /// Additional (free) data of an event.
        /// </summary>
        public const string Integer2 = "Integer2";

        /// <summary>
        /// Additional data of a call.
        /// </summary>
        public const string IntercomData = "IntercomData";

        /// <summary>
        /// Tag ID of a event or alarm origination.
        /// </summary>
        public const string InterfaceID = "InterfaceID";

        /// <summary>
        /// Name of an originating interface of an event or alarm.
        /// </summary>
        public const string InterfaceName = "InterfaceName";

        /// <summary>
        /// Interlace type of video image.
        /// </summary>
        public const string InterlaceType = "InterlaceType";

        /// <summary>
        /// Internal handle of an object.
        /// </summary>
        public const string InternalHandle = "InternalHandle";

        /// <summary>
        /// Internal state of an object.
        /// </summary>
        public const string InternalState = "InternalState";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string IsReadableCard = "IsReadableCard";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string IssueCode = "IssueCode";

        /// <summary>
        /// A cut of freight.
        /// </summary>
        public const string Item = "Item";

        /// <summary>
        /// original quantity of a entry in the item list.
        /// </summary>
        public const string ItemOrderQty = "ItemOrderQty";

        /// <summary>
        /// JobID and JobNo are two separate keys with no description.
        /// </summary>
        public const string JobID = "JobID";
        public const string JobNo = "JobNo";

        /// <summary>
        /// Sub info of the configured action.
        /// </summary>
        public const string JobType = "JobType";

        /// <summary>
        /// Key of a Data object.
        /// </summary>
        public const string Key = "Key";

        /// <summary>
        /// Name of a start hint key.
        /// </summary>
        public const string KeyName = "KeyName";

        /// <summary>
        /// A key string of a Data object.
        /// </summary>
        public const string KeyString = "KeyString";

        /// <summary>
        /// A key value of a Data object.
        /// </summary>
        public const string KeyValue = "KeyValue";

        /// <summary>
        /// LED number
        /// </summary>
        public const string LED = "LED";

        /// <summary>
        /// (logical) lane number
        /// </summary>
        public const string LaneNo = "LaneNo";

        /// <summary>
        /// Type of lane (load-in, entry, enrty fork etc.)
        /// </summary>
        public const string LaneType = "LaneType";

        /// <summary>
        /// Latitude in degrees of a GPS position
        /// </summary>
        public const string Latitude = "Latitude";

        /// <summary>
        /// How long to turn the LED off.
        /// </summary>
        public const string LedTimeOffMs = "LedTimeOffMs";

        /// <summary>
        /// How long to turn the LED on.
        /// </summary>
        public const string LedTimeOnMs = "LedTimeOnMs";

        /// <summary>
        /// Parameters special to a Lenel gateway connection.
        /// </summary>
        public const string LenelData = "LenelData";

        /// <summary>
        /// Licence Changed
        /// </summary>
        public const string LicenceChanged = "LicenceChanged";

        /// <summary>
        /// Name of a type of a LIS counting message.
        /// </summary>
        public const string Line1 = "Line1";

        /// <summary>
        /// Name of a type of a LIS counting message.
        /// </summary>
        public const string Line2 = "Line2";

        /// <summary>
        /// Name of a type of a LIS counting message.
        /// </summary>
        public const string Line3 = "Line3";

        /// <summary>
        /// Name of a type of a LIS counting message.
        /// </summary>
        public const string Line4 = "Line4";

        /// <summary>
        /// Name of a type of a LIS counting message.
        /// </summary>
        public const string Line5 = "Line5";

        /// <summary>
        /// Line number of a LIS counting message.
        /// </summary>
        public const string LineNumber = "LineNumber";

        /// <summary>
        /// The currently live streams of the CMS server.
        /// </summary>
        public const string LiveStreamCount = "LiveStreamCount";

        /// <summary>
        /// Percentage of the monitored aera which was identified as live subject 
        /// </summary>
        public const string Liveness = "Liveness";

        /// <summary>
        /// Whether the Liveness check is true positive 
        /// </summary>
        public const string LivenessConfirmed = "LivenessConfirmed";

        /// <summary>
        /// Name of the location
        /// </summary>
        public const string Location = "Location";

        /// <summary>
        /// Longitude in degrees of a GPS position
        /// </summary>
        public const string Longitude = "Longitude";

        /// <summary>
        /// Lower threshold value
        /// </summary>
        public const string LowerLimit = "LowerLimit";

        /// <summary>
        /// ID of the LPS area
        /// </summary>
        public const string LpsAreaID = "LpsAreaID";

        /// <summary>
        /// ID of the LPS cell
        /// </summary>
        public const string LpsCellID = "LpsCellID";

        /// <summary>
        /// Status of the LPS system
        /// </summary>
        public const string LpsStatus = "LpsStatus";

        /// <summary>
        /// ID of an LPS reference tag
        /// </summary>
        public const string LpsTagID = "LpsTagID";

        /// <summary>
        /// XML Polygon containing the location description for a twoops device.
        /// </summary>
        public const string MachineLocation = "MachineLocation";

        /// <summary>
        /// Image of the object's map, like security map or video image.
        /// </summary>
        public const string Map = "Map";

        /// <summary>
        /// mobile maker of cargo.
        /// </summary>
        public const string Marker = "Marker";

        /// <summary>
        /// A human readable specification of how to copy a film.
        /// </summary>
        public const string Mask = "Mask";

        /// <summary>
        /// This key is shown without a description. It is separate from MaxAxleNo and AxleNo.
        /// </summary>
        public const string MaxAxleLoad = "MaxAxleLoad";

        public const string MaxAxleNo = "MaxAxleNo";

        /// <summary>
        /// Notifying to the GCore CMS that he operator wants the maximized film page.
        /// </summary>
        public const string Maximize = "Maximize";

        /// <summary>
        /// A message of an event.
        /// </summary>
        public const string Message = "Message";

        /// <summary>
        /// Message code of the incoming alarm.
        /// </summary>
        public const string MessageCode = "MessageCode";

        /// <summary>
        /// A method of a COM object on GSC
        /// </summary>
        public const string Method = "Method";

        /// <summary>
        /// The mode of operation of the pos device or the Wiegand data format.
        /// </summary>
        public const string Mode = "Mode";

        /// <summary>
        /// Sub-state of a status notification (e.g. of a Siemens device).
        /// </summary>
        public const string ModificationType = "ModificationType";

        /// <summary>
        /// Tilde separated list: keyx and valuex and value y, where valuex,value y are strings!
        /// </summary>
        public const string Modus = "Modus";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string NVRGUID = "NVRGUID";

        /// <summary>
        /// Stream name
        /// </summary>
        public const string Name = "Name";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string NewTransaction = "NewTransaction";

        /// <summary>
        /// The id of the newest sample.
        /// </summary>
        public const string NewestSampleId = "NewestSampleId";

        /// <summary>
        /// The time of the newest sample.
        /// </summary>
        public const string NewestSampleTime = "NewestSampleTime";

        /// <summary>
        /// Flag for none audio recording cells.
        /// </summary>
        public const string NoAudioRecording = "NoAudioRecording";

        /// <summary>
        /// Flag for cells with no recording at all.
        /// </summary>
        public const string NoRecordingAtAll = "NoRecordingAtAll";

        /// <summary>
        /// Flag for none video recording cells.
        /// </summary>
        public const string NoVideoRecording = "NoVideoRecording";

        /// <summary>
        /// Note and Notes are separate keys, so the plural form does not match data written under
        /// the singular one.
        /// </summary>
        public const string Note = "Note";

        /// <summary>
        /// Notifying to the GCore CMS that he operator wants the normal film page.
        /// </summary>
        public const string Notes = "Notes";
        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string Notification = "Notification";

        /// <summary>
        /// Number where the PreAlarm starts or a serial number.
        /// </summary>
        public const string Number = "Number";

        /// <summary>
        /// Number of film to export or import files of a film.
        /// </summary>
        public const string NumberOfFiles = "NumberOfFiles";

        /// <summary>
        /// the time of an OK message
        /// </summary>
        public const string OKTime = "OKTime";

        /// <summary>
        /// ID class of an DTN object.
        /// </summary>
        public const string ObjectClass = "ObjectClass";

        /// <summary>
        /// number of detected VCA objects.
        /// </summary>
        public const string ObjectCount = "ObjectCount";

        /// <summary>
        /// Custom object data.
        /// </summary>
        public const string ObjectData = "ObjectData";

        /// <summary>
        /// Direction of an detected object
        /// </summary>
        public const string ObjectDirection = "ObjectDirection";

        /// <summary>
        /// User-defined information about an object (e.g. alarm information
        /// </summary>
        public const string ObjectInfo = "ObjectInfo";

        /// <summary>
        /// internal media router path
        /// </summary>
        public const string ObjectPath = "ObjectPath";

        /// <summary>
        /// The oldest item in a list of oldest items.
        /// </summary>
        public const string OldestItem = "OldestItem";

        /// <summary>
        /// Requested operation.
        /// </summary>
        public const string Operation = "Operation";

        /// <summary>
        /// A count of operations since storage change
        /// </summary>
        public const string OperationCount = "OperationCount";

        /// <summary>
        /// Error code of an operation (I4).
        /// </summary>
        public const string OperationErrorCode = "OperationErrorCode";

        /// <summary>
        /// Index of the current operation.
        /// </summary>
        public const string OperationIndex = "OperationIndex";

        /// <summary>
        /// What the operator wants to do with the film page.
        /// </summary>
        public const string OperationMode = "OperationMode";

        /// <summary>
        /// A count of operations since storage change
        /// </summary>
        public const string OperationStartTime = "OperationStartTime";

        /// <summary>
        /// Stop time of an operation.
        /// </summary>
        public const string OperationStopTime = "OperationStopTime";

        /// <summary>
        /// Date of operation of an event.
        /// </summary>
        public const string OperationalDate = "OperationalDate";

        /// <summary>
        /// Sub order of the configured action.
        /// </summary>
        public const string Order = "Order";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string OtherData = "OtherData";

        /// <summary>
        /// Output
        /// </summary>
        public const string Output = "Output";

        /// <summary>
        /// ID of an output
        /// </summary>
        public const string OutputID = "OutputID";

        /// <summary>
        /// POSName
        /// </summary>
        public const string POSName = "POSName";

        /// <summary>
        /// HTTP Post message body
        /// </summary>
        public const string POST = "POST";

        /// <summary>
        /// Panel and PanelID are separate keys with no description. AlarmPanelID is a third,
        /// separate key.
        /// </summary>
        public const string Panel = "Panel";
        public const string PanelID = "PanelID";

        /// <summary>
        /// Generic parameter which is sent from the connected system.
        /// </summary>
        public const string Param = "Param";

        /// <summary>
        /// Generic set of parameters which can be applied to a specific action.
        /// </summary>
        public const string Parameter = "Parameter";

        /// <summary>
        /// Parameter set to be applied on a POS server
        /// </summary>
        public const string ParameterSet = "ParameterSet";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string PassingOfRiskType = "PassingOfRiskType";

        /// <summary>
        /// Password for login
        /// </summary>
        public const string Password = "Password";

        /// <summary>
        /// percentage of allocated capacity
        /// </summary>
        public const string PercentAllocated = "PercentAllocated";

        /// <summary>
        /// calculated percentage by using value allocatedByGbf/allocatedCapacity
        /// </summary>
        public const string PercentAllocatedByGbf = "PercentAllocatedByGbf";

        /// <summary>
        /// calculated percentage by using value allocatedByImageFile/allocatedCapacity
        /// </summary>
        public const string PercentAllocatedByImageFile = "PercentAllocatedByImageFile";

        /// <summary>
        /// percentage of free capacity
        /// </summary>
        public const string PercentFree = "PercentFree";

        /// <summary>
        /// Number of a person/an employee.
        /// </summary>
        public const string PersonID = "PersonID";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string Photostep = "Photostep";

        /// <summary>
        /// The time when a new image has arrived and was processed.
        /// </summary>
        public const string PictureTime = "PictureTime";

        /// <summary>
        /// Angle between the symmetry & main axes of the plate
        /// </summary>
        public const string PlateAngle = "PlateAngle";

        /// <summary>
        /// This key is shown without a description. It is separate from PlateSize.
        /// </summary>
        public const string PlateColour = "PlateColour";

        /// <summary>
        /// Height of the plate rectangle (not including border); DToken: @%PlateHeight.
        /// </summary>
        public const string PlateHeight = "PlateHeight";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string PlateNo = "PlateNo";

        /// <summary>
        /// Size (color) of the plate
        /// </summary>
        public const string PlateSize = "PlateSize";

        /// <summary>
        /// Width of the plate rectangle (not including border); DToken: @%PlateWidth
        /// </summary>
        public const string PlateWidth = "PlateWidth";

        /// <summary>
        /// The playmode forwarded: PLAY = 1, STOP = 0; DToken: @%PlayMode.
        /// </summary>
        public const string PlayMode = "PlayMode";

        /// <summary>
        /// Speed factor of a player.
        /// </summary>
        public const string PlaySpeed = "PlaySpeed";

        /// <summary>
        /// ID of a player.
        /// </summary>
        public const string PlayerID = "PlayerID";

        /// <summary>
        /// Number of the plaza
        /// </summary>
        public const string PlazaNo = "PlazaNo";

        /// <summary>
        /// Port to use for a connection.
        /// </summary>
        public const string Port = "Port";

        /// <summary>
        /// An integer position with left border location, upper border location, right border location, lower border location.  
        /// </summary>
        public const string Position = "Position";

        /// <summary>
        /// The desired length of the negative video sequence before PreAlarm, in frames; Integer; DToken: @%PreHistoryLength
        /// </summary>
        public const string PreHistoryLength = "PreHistoryLength";

        /// <summary>
        /// amount of one currency unit (e.g. EUR)
        /// </summary>
        public const string Price = "Price";

        /// <summary>
        /// amount of a specific article
        /// </summary>
        public const string PricePerUnit = "PricePerUnit";

        /// <summary>
        /// If the source and destination channel were brought into a session, they are sent to the CMS in this parameter: Once PrimaryChannel, once SecondaryChannel.
        /// </summary>
        public const string PrimaryChannel = "PrimaryChannel";

        /// <summary>
        /// The GSC-IP of the primary server.
        /// </summary>
        public const string PrimaryServer = "PrimaryServer";

        /// <summary>
        /// Name of the (POS) process.
        /// </summary>
        public const string Profile = "Profile";

        /// <summary>
        /// Progress of processing an action in percent (0..100).
        /// </summary>
        public const string Progress = "Progress";

        /// <summary>
        /// Property operation which can be applied on an inteface port property.
        /// </summary>
        public const string PropertyOperation = "PropertyOperation";

        /// <summary>
        /// Number of a pump.
        /// </summary>
        public const string PumpNo = "PumpNo";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string ReadOnlyModeActive = "ReadOnlyModeActive";

        /// <summary>
        /// ID of an ACS card reader; DToken: @%ReaderID.
        /// </summary>
        public const string ReaderID = "ReaderID";

        /// <summary>
        /// ID of an ACS card reader; DToken: @%ReaderID.
        /// </summary>
        public const string ReaderName = "ReaderName";

        /// <summary>
        /// Reason of an event.
        /// </summary>
        public const string Reason = "Reason";

        /// <summary>
        /// the continuous database ID of an object (e.g. group or magazine)
        /// </summary>
        public const string RecordNo = "RecordNo";

        /// <summary>
        /// capaci​ty requirements based on a ring storage. ​"Ring storage time" units are in Hours.
        /// </summary>
        public const string RecordingDepth = "RecordingDepth";
        /// <summary>
        /// This key is shown without a description. It is separate from RecordingDepth.
        /// </summary>
        public const string RecordingLength = "RecordingLength";

        /// <summary>
        /// Height of a rectangle of detected area in video image.
        /// </summary>
        public const string RectangleHeight = "RectangleHeight";

        /// <summary>
        /// Width of a rectangle of detected area in video image.
        /// </summary>
        public const string RectangleWidth = "RectangleWidth";

        /// <summary>
        /// We send this parameter to GSIM to describe the reason why a session was not established in any clear way.
        /// </summary>
        public const string RejectReason = "RejectReason";

        /// <summary>
        /// Data which will be added to the report.
        /// </summary>
        public const string ReportData = "ReportData";

        /// <summary>
        /// Type of client request to GCore
        /// </summary>
        public const string RequestType = "RequestType";

        /// <summary>
        /// Status if free capacity is greater or lower as the required capacity for the resource
        /// </summary>
        public const string RequiredCapacityAvailable = "RequiredCapacityAvailable";

        /// <summary>
        /// Factor for the calculation of the required capacity for the resource
        /// </summary>
        public const string RequiredCapacityFactor = "RequiredCapacityFactor";

        /// <summary>
        /// (supervisor) resource ID
        /// </summary>
        public const string ResourceID = "ResourceID";

        /// <summary>
        /// (supervisor) resource kind
        /// </summary>
        public const string ResourceKind = "ResourceKind";

        /// <summary>
        /// A restriction of an event.
        /// </summary>
        public const string Restriction = "Restriction";

        /// <summary>
        /// Result of processing an action as a XML data set string.
        /// </summary>
        public const string ResultDataSet = "ResultDataSet";

        /// <summary>
        /// Sum of estimated required capacity for all games within this replay cell
        /// </summary>
        public const string RingCapacity = "RingCapacity";

        /// <summary>
        /// This key is shown without a description. It is separate from RuleId, RuleName and
        /// RuleType.
        /// </summary>
        public const string Rule = "Rule";

        /// <summary>
        /// To handle different event types from a device.
        /// </summary>
        public const string RuleId = "RuleId";

        /// <summary>
        /// Name of the rule which was triggered. (ObservedItem)
        /// </summary>
        public const string RuleName = "RuleName";

        /// <summary>
        /// type of a victist rule, e.g. backpack, etc.
        /// </summary>
        public const string RuleType = "RuleType";

        /// <summary>
        /// A description of a safebag.
        /// </summary>
        public const string SafebagInfo = "SafebagInfo";

        /// <summary>
        /// A Unique safebag number; DToken: @%SafebagNo.
        /// </summary>
        public const string SafebagNo = "SafebagNo";

        /// <summary>
        /// Saturation of the video input signal derived from pixel values of a subwindow.
        /// </summary>
        public const string Saturation = "Saturation";

        /// <summary>
        /// Name of a PDS scanner.
        /// </summary>
        public const string Scanner = "Scanner";

        /// <summary>
        /// ID of a PDS scanner; DToken: @%ScannerID.
        /// </summary>
        public const string ScannerID = "ScannerID";

        /// <summary>
        /// Name of a scene
        /// </summary>
        public const string Scene = "Scene";

        /// <summary>
        /// Id of a scene store (e.g. SmartConfiguration or SmartProfile)
        /// </summary>
        public const string SceneStoreID = "SceneStoreID";

        /// <summary>
        /// Name of a scene store (e.g. SmartConfiguration or SmartProfile)
        /// </summary>
        public const string SceneStoreName = "SceneStoreName";

        /// <summary>
        /// Name of a schedule, which should be executed next.
        /// </summary>
        public const string Schedule = "Schedule";

        /// <summary>
        /// Dual of PrimaryChannel.
        /// </summary>
        public const string SecondaryChannel = "SecondaryChannel";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string SecondaryDevice = "SecondaryDevice";

        /// <summary>
        /// The GSC-IP of the secondary server.
        /// </summary>
        public const string SecondaryServer = "SecondaryServer";

        /// <summary>
        /// A begin of a selection; DToken: @%SelectionBegin
        /// </summary>
        public const string SelectionBegin = "SelectionBegin";

        /// <summary>
        /// An end of a selection; DToken: @%SelectionEnd
        /// </summary>
        public const string SelectionEnd = "SelectionEnd";

        /// <summary>
        /// Selection mode: 1=Play 0=Stop; DToken: @%SelectionMode.
        /// </summary>
        public const string SelectionMode = "SelectionMode";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string SensitiveAreaEnabled = "SensitiveAreaEnabled";

        /// <summary>
        /// ID of a sensor; DToken: @%Sensor.
        /// </summary>
        public const string Sensor = "Sensor";

        /// <summary>
        /// Generic type of sensor, e.g. Door, Trap or Status Change.
        /// </summary>
        public const string SensorType = "SensorType";

        /// <summary>
        /// Does the person in front of the camera look happy or not.
        /// </summary>
        public const string Sentiment = "Sentiment";

        /// <summary>
        /// ID of an open sequence.
        /// </summary>
        public const string SequenceID = "SequenceID";

        /// <summary>
        /// SerialNumber of a physical device (e.g. of a EDIM). Int64.
        /// </summary>
        public const string Serial = "Serial";

        /// <summary>
        /// Serialnumber/-ID; current serialized numeric object Index; DToken: @%SerialNumber.
        /// </summary>
        public const string SerialNumber = "SerialNumber";

        /// <summary>
        /// Server and ServerGuid are separate keys with no description. ServerHost and ServerName
        /// are also distinct keys.
        /// </summary>
        public const string Server = "Server";
        public const string ServerGuid = "ServerGuid";

        /// <summary>
        /// Host name of the GSC server announcing the action.
        /// </summary>
        public const string ServerHost = "ServerHost";

        /// <summary>
        /// ID of a GSC server
        /// </summary>
        public const string ServerName = "ServerName";

        /// <summary>
        /// Setup Changed
        /// </summary>
        public const string SetupChanged = "SetupChanged";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string Shipment = "Shipment";

        /// <summary>
        /// A new text (e.g. of a banking terminal display) to display
        /// </summary>
        public const string ShowText = "ShowText";

        /// <summary>
        /// Normed output signal value (0-255) for system supervision
        /// </summary>
        public const string SignalNorm = "SignalNorm";

        /// <summary>
        /// Special device specific signal type.
        /// </summary>
        public const string SignalType = "SignalType";

        /// <summary>
        /// Name of the site
        /// </summary>
        public const string Site = "Site";

        /// <summary>
        /// is the person in front of the camera smiling or not (Boolean)
        /// </summary>
        public const string Smile = "Smile";

        /// <summary>
        /// Source configuration ID of an object (e.g. form).
        /// </summary>
        public const string Source = "Source";

        /// <summary>
        /// Name of a media router source.
        /// </summary>
        public const string SourceName = "SourceName";

        /// <summary>
        /// A source string of a Data object.
        /// </summary>
        public const string SourceString = "SourceString";

        /// <summary>
        /// Type of a media router source.
        /// </summary>
        public const string SourceType = "SourceType";

        /// <summary>
        /// A source value of a Data object.
        /// </summary>
        public const string SourceValue = "SourceValue";

        /// <summary>
        /// Speed of an object detected 
        /// </summary>
        public const string Speed = "Speed";

        /// <summary>
        /// Alpha angle of the object's speed vector 
        /// </summary>
        public const string SpeedAlpha = "SpeedAlpha";

        /// <summary>
        /// Beta angle of the object's speed vector 
        /// </summary>
        public const string SpeedBeta = "SpeedBeta";

        /// <summary>
        /// ID of the start hint.
        /// </summary>
        public const string StartHintID = "StartHintID";

        /// <summary>
        /// Start time ; DToken: @%StartTime
        /// </summary>
        public const string StartTime = "StartTime";

        /// <summary>
        /// State of a device
        /// </summary>
        public const string State = "State";

        /// <summary>
        /// Execution status of an action.
        /// </summary>
        public const string Status = "Status";

        /// <summary>
        /// Unique step ID
        /// </summary>
        public const string StepID = "StepID";

        /// <summary>
        /// ID of a sterile area.
        /// </summary>
        public const string SterileZoneNumber = "SterileZoneNumber";

        /// <summary>
        /// A flag to indicate stop operation.
        /// </summary>
        public const string Stop = "Stop";

        /// <summary>
        /// This key is shown without a description. It pairs in name only with StartHintID.
        /// </summary>
        public const string StopHintID = "StopHintID";

        /// <summary>
        /// Stop time
        /// </summary>
        public const string StopTime = "StopTime";

        /// <summary>
        /// Logical stretch mode of bitmap.
        /// </summary>
        public const string StretchMode = "StretchMode";

        /// <summary>
        /// String value of a parameter.
        /// </summary>
        public const string String = "String";

        /// <summary>
        /// DToken: @%String1
        /// </summary>
        public const string String1 = "String1";

        /// <summary>
        /// DToken: @%String2
        /// </summary>
        public const string String2 = "String2";

        /// <summary>
        /// DToken: @%StringFieldA
        /// </summary>
        public const string StringFieldA = "StringFieldA";

        /// <summary>
        /// DToken: @%StringFieldB
        /// </summary>
        public const string StringFieldB = "StringFieldB";

        /// <summary>
        /// DToken: @%StringFieldC
        /// </summary>
        public const string StringFieldC = "StringFieldC";

        /// <summary>
        /// DToken: @%StringFieldD
        /// </summary>
        public const string StringFieldD = "StringFieldD";

        /// <summary>
        /// DToken: @%StringFieldE
        /// </summary>
        public const string StringFieldE = "StringFieldE";

        /// <summary>
        /// DToken: @%StringFieldF
        /// </summary>
        public const string StringFieldF = "StringFieldF";

        /// <summary>
        /// Subtype of an object (e.g. alarm, actiontype.
        /// </summary>
        public const string SubType = "SubType";

        /// <summary>
        /// ID of a cell (within a storage group).
        /// </summary>
        public const string Subcell = "Subcell";

        /// <summary>
        /// path of a subfolder; DToken: @%Subfolder.
        /// </summary>
        public const string Subfolder = "Subfolder";

        /// <summary>
        /// Subject text
        /// </summary>
        public const string Subject = "Subject";

        /// <summary>
        /// Success (Boolean).
        /// </summary>
        public const string Success = "Success";

        /// <summary>
        /// Height of the plate character; DToken: @%SymHeight.
        /// </summary>
        public const string SymHeight = "SymHeight";

        /// <summary>
        /// Tangent of Alpha angle
        /// </summary>
        public const string TAN1 = "TAN1";

        /// <summary>
        /// Tan of Beta angle
        /// </summary>
        public const string TAN2 = "TAN2";

        /// <summary>
        /// ID of a tag.
        /// </summary>
        public const string TagID = "TagID";

        /// <summary>
        /// Name of a client, which has to be targetted to serve an command.
        /// </summary>
        public const string TargetWorkingPlace = "TargetWorkingPlace";

        /// <summary>
        /// DToken: @%TempUnit
        /// </summary>
        public const string TempUnit = "TempUnit";

        /// <summary>
        /// Measured temperature.
        /// </summary>
        public const string Temperature = "Temperature";

        /// <summary>
        /// Temp value as string. DToken: @%TemperatureStr.
        /// </summary>
        public const string TemperatureStr = "TemperatureStr";

        /// <summary>
        /// Temp value as double. DToken: @%TemperatureValue.
        /// </summary>
        public const string TemperatureValue = "TemperatureValue";

        /// <summary>
        /// Name of a POS terminal
        /// </summary>
        public const string TerminalName = "TerminalName";

        /// <summary>
        /// A message text; DToken: @%Text
        /// </summary>
        public const string Text = "Text";

        /// <summary>
        /// Colour of text (in RGB); DToken: @%TextColour
        /// </summary>
        public const string TextColour = "TextColour";

        /// <summary>
        /// Time of an event.
        /// </summary>
        public const string Time = "Time";

        /// <summary>
        /// This key is shown without a description. It is separate from EndTime and StopTime.
        /// </summary>
        public const string TimeEnd = "TimeEnd";

        /// <summary>
        /// The true duration of a film in seconds; DToken: @%TimeInSec.
        /// </summary>
        public const string TimeInSec = "TimeInSec";

        /// <summary>
        /// Time range of a request.
        /// </summary>
        public const string TimeRange = "TimeRange";

        /// <summary>
        /// Whether the time range changed or not.
        /// </summary>
        public const string TimeRangeChanged = "TimeRangeChanged";
        /// <summary>
        /// TimeStamp is a separate key from TimeStamp1 and TimeStamp2.
        /// </summary>
        public const string TimeStamp = "TimeStamp";

        /// <summary>
        /// DToken: @%TimeStamp1
        /// </summary>
        public const string TimeStamp1 = "TimeStamp1";

        /// <summary>
        /// DToken: @%TimeStamp2
        /// </summary>
        public const string TimeStamp2 = "TimeStamp2";

        /// <summary>
        /// (time) Interval in which to wait until the specified event occurs.
        /// </summary>
        public const string Timeout = "Timeout";

        /// <summary>
        /// Unique ID of a timer.
        /// </summary>
        public const string TimerID = "TimerID";

        /// <summary>
        /// Name of a timer.
        /// </summary>
        public const string TimerName = "TimerName";

        /// <summary>
        /// Boolean on/off switch for timer changes.
        /// </summary>
        public const string TimerStart = "TimerStart";

        /// <summary>
        /// To address (recipient) of an email (comma separated list) (U.S.: "Terminal Number").
        /// </summary>
        public const string To = "To";

        /// <summary>
        /// Number of the toll gate
        /// </summary>
        public const string TollGateNumber = "TollGateNumber";

        /// <summary>
        /// A topic of a message.
        /// </summary>
        public const string Topic = "Topic";

        /// <summary>
        /// A topic dialect of a message
        /// </summary>
        public const string TopicDialect = "TopicDialect";

        /// <summary>
        /// total number of a certain item (e.g. all rolls of a magazine)
        /// </summary>
        public const string Total = "Total";

        /// <summary>
        /// total capacity of the monitored cell
        /// </summary>
        public const string TotalCapacity = "TotalCapacity";

        /// <summary>
        /// This key is shown without a description. It is separate from TotalSize and FileSize.
        /// </summary>
        public const string TotalFileSize = "TotalFileSize";

        /// <summary>
        /// Total size in Byte
        /// </summary>
        public const string TotalSize = "TotalSize";
        /// <summary>
        /// This key is shown without a description. It is separate from Weight.
        /// </summary>
        public const string TotalWeight = "TotalWeight";

        /// <summary>
        /// ID of a tour; DToken: @%TourID.
        /// </summary>
        public const string TourID = "TourID";
        /// <summary>
        /// This key is shown without a description. It is separate from TourID and TourNumber.
        /// </summary>
        public const string TourName = "TourName";

        /// <summary>
        /// The designated reader ID of a series of readers at one entrance.
        /// </summary>
        public const string TourNumber = "TourNumber";

        /// <summary>
        /// ID of a victist tracking object; DToken: @%TrackID
        /// </summary>
        public const string TrackID = "TrackID";

        /// <summary>
        /// Number for a specific lane, usually starting left with 0; DToken: @%TrafficLane
        /// </summary>
        public const string TrafficLane = "TrafficLane";

        /// <summary>
        /// The MDF transaction ID of an event.
        /// </summary>
        public const string TranscactionID = "TranscactionID";

        /// <summary>
        /// Name of an external trigger.
        /// </summary>
        public const string TriggerName = "TriggerName";

        /// <summary>
        /// String representing a key input
        /// </summary>
        public const string TriggerString = "TriggerString";

        /// <summary>
        /// Type of the action defined in the condition
        /// </summary>
        public const string TriggerType = "TriggerType";

        /// <summary>
        /// ID of the start hint.
        /// </summary>
        public const string TripID = "TripID";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string TroubleCode = "TroubleCode";

        /// <summary>
        /// a transaction ID (U.S.: "Reference Number").
        /// </summary>
        public const string TrxnNo = "TrxnNo";

        /// <summary>
        /// Type of an cable or event to verify authority for.
        /// </summary>
        public const string Type = "Type";

        /// <summary>
        /// ID for a type/kind of an object
        /// </summary>
        public const string TypeID = "TypeID";

        /// <summary>
        /// HTTP Request URL
        /// </summary>
        public const string URL = "URL";

        /// <summary>
        /// Units of Temp value; DToken: @%Units.
        /// </summary>
        public const string Units = "Units";

        /// <summary>
        /// Boolean whether the camera has been updated or not.
        /// </summary>
        public const string Updated = "Updated";

        /// <summary>
        /// Upper alarm limit.
        /// </summary>
        public const string UpperLimit = "UpperLimit";

        /// <summary>
        /// User, User1 and User2 have no description here. User1 and User2 hold the same strings as
        /// Generic.User1 and Generic.User2.
        /// </summary>
        public const string User = "User";
        public const string User1 = "User1";
        public const string User2 = "User2";

        /// <summary>
        /// user account
        /// </summary>
        public const string UserID = "UserID";

        /// <summary>
        /// The first user account to authorize the action.
        /// </summary>
        public const string UserID1 = "UserID1";

        /// <summary>
        /// The second user account to authorize the action.
        /// </summary>
        public const string UserID2 = "UserID2";
        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string UserParam = "UserParam";

        /// <summary>
        /// Name of the user
        /// </summary>
        public const string Username = "Username";
        /// <summary>
        /// VMDCycle, VMDGroup and VMDZone are three separate keys with no description.
        /// </summary>
        public const string VMDCycle = "VMDCycle";
        public const string VMDGroup = "VMDGroup";
        public const string VMDZone = "VMDZone";

        /// <summary>
        /// value of the event/sensor raising a victist rule; DToken: @%Value.
        /// </summary>
        public const string Value = "Value";

        /// <summary>
        /// This key is shown without a description. Its value must remain the exact text given.
        /// </summary>
        public const string VehicleID = "VehicleID";

        /// <summary>
        /// Video data rate of the camera in MB per second.
        /// </summary>
        public const string VideoMBPerSecond = "VideoMBPerSecond";

        /// <summary>
        /// Video sample rate of the camera in MB per second.
        /// </summary>
        public const string VideoSamplesPerSecond = "VideoSamplesPerSecond";

        /// <summary>
        /// a viewer name (e.g. of a CEV).
        /// </summary>
        public const string Viewer = "Viewer";

        /// <summary>
        /// The designation / ID of an area (victist VA PtKeys OA).
        /// </summary>
        public const string VirtualFenceNumber = "VirtualFenceNumber";

        /// <summary>
        /// This key is shown without a description. It is separate from WarningLevel.
        /// </summary>
        public const string Warning = "Warning";

        /// <summary>
        /// Warning level used for an alarm

        /// </summary>
        public const string WarningLevel = "WarningLevel";

        /// <summary>
        /// weight of cargo; Double; DToken: @%Weight.
        /// </summary>
        public const string Weight = "Weight";

        /// <summary>
        /// Width of a rectangle in pixels; DToken: @%Width.
        /// </summary>
        public const string Width = "Width";

        /// <summary>
        /// Windows error code.
        /// </summary>
        public const string WindowsError = "WindowsError";
        /// <summary>
        /// WindowsShutdown and WorkingPlace are keys with no description. WorkingPlace is separate
        /// from TargetWorkingPlace.
        /// </summary>
        public const string WindowsShutdown = "WindowsShutdown";
        public const string WorkingPlace = "WorkingPlace";

        /// <summary>
        /// Percentage of writes that had to wait because of full stocks.
        /// </summary>
        public const string WriteWaitTimesPercent = "WriteWaitTimesPercent";

        /// <summary>
        /// Xpos of a rectanglestart point in pixels; DToken: @%X
        /// </summary>
        public const string X = "X";

        /// <summary>
        /// XML laned trips information of a vehicle transit.
        /// </summary>
        public const string XMLInfo = "XMLInfo";

        /// <summary>
        /// Ypos of a rectanglestart point in pixels; DToken: @%Y
        /// </summary>
        public const string Y = "Y";

        /// <summary>
        /// Zpos of a rectanglestart point in pixels; DToken: @%Z
        /// </summary>
        public const string Z = "Z";

        /// <summary>
        /// ID of a zone.
        /// </summary>
        public const string ZoneID = "ZoneID";

        /// <summary>
        /// Index of a zone.
        /// </summary>
        public const string ZoneIndex = "ZoneIndex";

        /// <summary>
        /// Name of the zone
        /// </summary>
        public const string ZoneName = "ZoneName";

        /// <summary>
        /// Index of the zone's place (inside victists list of configured zones)
        /// </summary>
        public const string ZonePlace = "ZonePlace";

        /// <summary>
        /// Polygon of a zone.
        /// </summary>
        public const string ZoneRect = "ZoneRect";

        /// <summary>
        /// Value of the state of a zone (left side violation, rightside violation, both sides violated, nothing violated, special violation).
        /// </summary>
        public const string ZoneState = "ZoneState";

        /// <summary>
        /// The zoom factor; DToken: @%Zoom
        /// </summary>
        public const string Zoom = "Zoom";

        /// <summary>
        /// The zoom state forwarded: FASTZOOMIN, FASTZOOMOUT, STOP; DToken: @%ZoomDirection.
        /// </summary>
        public const string ZoomDirection = "ZoomDirection";

        /// <summary>
        /// Selected generic (user defined) parameters.
        /// </summary>
        public static class Generic
        {

            /// <summary>
			/// A PLC_Server-generic event user-writable info field; String.
            /// </summary>
            public const string GeneralEventInfo = "GeneralEventInfo";

            /// <summary>
			/// Used to store a client/PLC-account name in an event; String; @%ClientAccount
            /// </summary>
            public const string ClientAccount = "ClientAccount";

            /// <summary>
			/// Used to store a client/PLC-host name in an event; String; @%ClientHost
            /// </summary>
            public const string ClientHost = "ClientHost";

            /// <summary>
			/// Used to store a client/PLC-type name in an event; String; @%ClientType.
            /// </summary>
            public const string ClientType = "ClientType";

            /// <summary>
			/// A (user) comment to e.g. a snapshot or a selection, which can be sent with an event; String; @%Comment
            /// </summary>
            public const string Comment = "Comment";

            /// <summary>
            /// DToken: @%DateFieldA
            /// </summary>
            public const string DateFieldA = "DateFieldA";

            /// <summary>
            /// DToken: @%DateFieldB
            /// </summary>
            public const string DateFieldB = "DateFieldB";

            /// <summary>
            /// DToken: @%DoubleFieldA
            /// </summary>
            public const string DoubleFieldA = "DoubleFieldA";

            /// <summary>
            /// DToken: @%DoubleFieldB
            /// </summary>
            public const string DoubleFieldB = "DoubleFieldB";

            /// <summary>
			/// Indicator of time of processing; String; @%GeneralProcessingTimeStamp.
            /// </summary>
            public const string GeneralProcessingTimeStamp = "GeneralProcessingTimeStamp";

            /// <summary>
            /// DToken: @%Int32FieldA
            /// </summary>
            public const string Int32FieldA = "Int32FieldA";

            /// <summary>
            /// DToken: @%Int32FieldB
            /// </summary>
            public const string Int32FieldB = "Int32FieldB";

            /// <summary>
            /// DToken: @%Int32FieldC
            /// </summary>
            public const string Int32FieldC = "Int32FieldC";

            /// <summary>
            /// DToken: @%Int32FieldD
            /// </summary>
            public const string Int32FieldD = "Int32FieldD";

            /// <summary>
            /// DToken: @%Int64FieldA
            /// </summary>
            public const string Int64FieldA = "Int64FieldA";

            /// <summary>
            /// DToken: @%Int64FieldB
            /// </summary>
            public const string Int64FieldB = "Int64FieldB";

            /// <summary>
            /// DToken: @%Int64FieldC
            /// </summary>
            public const string Int64FieldC = "Int64FieldC";

            /// <summary>
            /// DToken: @%Int64FieldD
            /// </summary>
            public const string Int64FieldD = "Int64FieldD";

            /// <summary>
			/// Name of the (source) PLC-server an event originated from; String; @%PLCServer.
            /// </summary>
            public const string PLCServer = "PLCServer";

            /// <summary>
			/// Content of the special service ID column of an event; String; @%SpecialService.
            /// </summary>
            public const string SpecialService = "SpecialService";

            /// <summary>
            /// DToken: @%StringFieldA
            /// </summary>
            public const string StringFieldA = "StringFieldA";

            /// <summary>
            /// DToken: @%StringFieldB
            /// </summary>
            public const string StringFieldB = "StringFieldB";

            /// <summary>
            /// DToken: @%StringFieldC
            /// </summary>
            public const string StringFieldC = "StringFieldC";

            /// <summary>
            /// DToken: @%StringFieldD
            /// </summary>
            public const string StringFieldD = "StringFieldD";

            /// <summary>
			/// Content of the first user column of an event; String; @%StringFieldFirstUser
            /// </summary>
            public const string StringFieldFirstUser = "StringFieldFirstUser";

            /// <summary>
			/// Content of the second user column of an event; String; @%StringFieldSecondUser
            /// </summary>
            public const string StringFieldSecondUser = "StringFieldSecondUser";

            /// <summary>
			/// Content of the Windows-host column of an event; String; @%StringFieldWindowsHost
            /// </summary>
            public const string StringFieldWindowsHost = "StringFieldWindowsHost";

            /// <summary>
			/// Content of the Windows-user column of an event; String; @%StringFieldWindowsUser
            /// </summary>
            public const string StringFieldWindowsUser = "StringFieldWindowsUser";

            /// <summary>
			/// Name of PLC_Server which processes the request (e.g. an ACT_GLOBALVAR); String; @%TargetPLCServer
            /// </summary>
            public const string TargetPLCServer = "TargetPLCServer";

            /// <summary>
			/// Content of the first user column of an event; String; @%User1
            /// </summary>
            public const string User1 = "User1";

            /// <summary>
			/// Content of the second user column of an event; String; @%User2
            /// </summary>
            public const string User2 = "User2";
        }
    }
}
