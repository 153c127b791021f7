/*
 * Holds the whole IMEX service setup as one object graph: general image and text settings, live
 * stream options, the server connection, a list of export destinations and a keyed set of
 * per-event export options. Destination lookups go through an index that is repaired when it is
 * used. An out-of-range index falls back to entry 0, and an empty list gets a default destination
 * added. Event options live in a collection keyed by EventTypeID that callers reach only through
 * the wrapper methods on Imex_SetupData. Each settings class fills its defaults in its
 * constructor, and two setters in the event options throw on out-of-range input.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Drawing;
using System.IO;
using ALVEZO.Ellevia.PLC;

namespace ImexNET
{
    [XMLAttributes("2.2.1")]
    public class Imex_SetupData
    {
        public ImexService_GeneralSettings ServiceSettings { get; set; }
        public ImexService_LiveStreamSettings LiveSettings { get; set; }
        public Imex_ConnectionParam ConnectionSettings { get; set; }
        public List<ImexService_DestinationSettings> DestinationSettingsList { get; set; }
        /// <summary>
        /// Shared by DestinationSettings() and CurrentOutputDirectoryIndex; nothing rechecks it
        /// when the list shrinks, so it is only range-checked when DestinationSettings() reads it
        /// or the setter assigns it.
        /// </summary>
        private uint _CurrentDestinationIndex = 0;

        /// <summary>
        /// Returns the current destination after repairing the index. On an empty list, index 0 is
        /// already out of range, so the setter runs with 0, adds a default destination, and this
        /// call returns that new entry. On a list of 2 with index 5, the index is reset to 0 and
        /// the first entry is returned.
        /// </summary>
        public ImexService_DestinationSettings DestinationSettings()
        {
            if (_CurrentDestinationIndex >= DestinationSettingsList.Count)
                CurrentOutputDirectoryIndex = 0;
            return DestinationSettingsList[(int)_CurrentDestinationIndex];
        }

        public uint CurrentOutputDirectoryIndex
        {
            get { return _CurrentDestinationIndex; }
            // Out-of-range values never throw: with 3 destinations, assigning 7 stores 0; with
            // none, it stores 0 and adds a default destination so that index 0 is valid
            // afterwards.
            set
            {
                if (value < DestinationSettingsList.Count)
                    _CurrentDestinationIndex = value;
                else
                {
                    if (DestinationSettingsList.Count > 0)
                        _CurrentDestinationIndex = 0;
                    else
                    {
                        _CurrentDestinationIndex = 0;
                        DestinationSettingsList.Add(new ImexService_DestinationSettings());
                    }
                }
            }
        }
        
        /// <summary>
        /// Same repair rule as DestinationSettings(), but for the separate index kept in
        /// LiveSettings. An empty list gets a default destination, and an index at or past Count is
        /// written back as 0, so the stored live-stream setting itself is changed by this read.
        /// </summary>
        public ImexService_DestinationSettings LiveStreamDestination()
        {
            if (DestinationSettingsList.Count == 0)
            {
                DestinationSettingsList.Add(new ImexService_DestinationSettings());
                LiveSettings.LiveStreamDestinationIndex = 0;
            }
            
            if (LiveSettings.LiveStreamDestinationIndex >= DestinationSettingsList.Count)
                LiveSettings.LiveStreamDestinationIndex = 0;
                
            return DestinationSettingsList[(int)LiveSettings.LiveStreamDestinationIndex];
        }
        
        /// <summary>
        /// Private, so callers add, remove and look up event options only through the methods
        /// below.
        /// </summary>
        private ImexService_EventHandlingOptionsCollection EventSettings { get; set; }

        /// <summary>
        /// Every part is created here, so no property is null after construction; the destination
        /// list starts empty and gets its first entry from the index repair in
        /// DestinationSettings() or LiveStreamDestination().
        /// </summary>
        public Imex_SetupData()
        {
            ServiceSettings = new ImexService_GeneralSettings();
            LiveSettings = new ImexService_LiveStreamSettings();
            EventSettings = new ImexService_EventHandlingOptionsCollection();

            // encrypt is false, so the empty password is stored as given instead of being passed
            // through the connection's password encoder.
            ConnectionSettings = new Imex_ConnectionParam("Localhost", "localhost", "sysadmin", "", "Lokaler Server", TConnectionType.GCore, false);
            DestinationSettingsList = new List<ImexService_DestinationSettings>();
        }

        /// <summary>
        /// KeyedCollection.Add throws ArgumentException when an entry with the same EventTypeID is
        /// already present, so replacing an entry means calling DeleteEvent first.
        /// </summary>
        public void  AddEventSettings(ImexService_EventHandlingOptions newEvent)
        {
            EventSettings.Add(newEvent);
        }

        /// <summary>
        /// Removing by key returns false when no entry has that ID; the result is dropped, so
        /// deleting an unknown ID silently does nothing.
        /// </summary>
        public void DeleteEvent(long EventTypeID)
        {
            EventSettings.Remove(EventTypeID);
        }

        public int EventSettingsCount()
        {
            return EventSettings.Count;
        }

        /// <summary>
        /// A missing ID yields a fresh default object with EventTypeID 0 that is not added to the
        /// collection, so changes made to it are not kept; use EventSettingsExists to tell the two
        /// cases apart.
        /// </summary>
        public ImexService_EventHandlingOptions GetEventSettings(long EventTypeID)
        {
            if (EventSettings.Contains(EventTypeID))
                return EventSettings[EventTypeID];
            else
                return new ImexService_EventHandlingOptions();
        }

        public bool EventSettingsExists(long EventTypeID)
        {
            return EventSettings.Contains(EventTypeID);
        }

        /// <summary>
        /// Collects the keys in the collection's order, which is the order of addition;
        /// ArrayList.ToArray(typeof(long)) unboxes them into a long[], which is empty when no
        /// events are set.
        /// </summary>
        public long[] GetEventTypeIDList()
        {
            var list = new System.Collections.ArrayList(); ;

            foreach (var item in EventSettings)
                list.Add(item.EventTypeID);

            return (long[])list.ToArray(typeof(long));
        }
    }
    
    /// <summary>
    /// LiveStreamDestinationIndex is not set here and so starts at 0; it is only range-checked when
    /// LiveStreamDestination() reads it.
    /// </summary>
    public class ImexService_LiveStreamSettings
    {
        public ImexService_LiveStreamSettings()
        {
            FastMode = false;
        }
        public bool FastMode { get; set; }
        public uint LiveStreamDestinationIndex { get; set; }
    }

    public class ImexService_GeneralSettings
    {
        public string FilePathTemplate { get; set; }
        public GLib.ReturnFileType DestFileType { get; set; }
        public InsertInfoText ShowInfoText { get; set; }
        public float FontSize { get; set; }
        public string FontFamily { get; set; }
        public int FontColorRGB32 { get; set; }

        /// <summary>
        /// A value type: TextPosition returns a copy, so changing one axis means building a new
        /// struct and assigning the whole of it back to TextPosition.
        /// </summary>
        public struct TextPositionStruct
        {
            TextAlignmentHorizontal _Horizontal;
            TextAlignmentVertical _Vertical;

            public TextAlignmentHorizontal Horizontal
            {
                get { return _Horizontal; }
                set { _Horizontal = value; }
            }
            public TextAlignmentVertical Vertical
            {
                get { return _Vertical; }
                set { _Vertical = value; }
            }
            public TextPositionStruct(TextAlignmentHorizontal hori, TextAlignmentVertical vert)
            {
                _Horizontal = hori;
                _Vertical = vert;
            }
        }
        public TextPositionStruct TextPosition { get; set; }

        /// <summary>
        /// Defaults: BMP output, the date as info text, font size 10 in the generic sans-serif
        /// family, text centred at the top, and white stored as a 32-bit ARGB int (Color.White is
        /// 0xFFFFFFFF, which reads as -1 in an int).
        /// </summary>
        public ImexService_GeneralSettings()
        {
            DestFileType = GLib.ReturnFileType.BMP;
            ShowInfoText = InsertInfoText.Date;
            FilePathTemplate = "IMEX_%PictureTime";
            FontSize = 10;
            FontFamily = System.Drawing.FontFamily.GenericSansSerif.Name;
            TextPosition = new TextPositionStruct(TextAlignmentHorizontal.CENTER, TextAlignmentVertical.TOP);
            FontColorRGB32 = Color.White.ToArgb();
        }
    }

    /// <summary>
    /// Path, user name and password for one destination; AzureStorageData reuses the same three
    /// slots under its own property names.
    /// </summary>
    public class DestinationAccessData
    {
        public DestinationAccessData()
        {
            Path = string.Empty;
            Username = string.Empty;
            Password = string.Empty;
        }

        public DestinationAccessData( string path, string username, string password )
        {
            Path = path;
            Username = username;
            Password = password;
        }

        protected string _Password;
        protected string _Path;

        public virtual string Path 
        { 
            get { return _Path; }
            set { _Path = value; }
        }

        public string Password
        {
            get { return _Password; }
            set 
            {
                // Every assignment marks the password as changed, even with an identical value.
                // Both constructors assign it, so a newly built object already has PWChanged true,
                // and the encrypt and decrypt passes in ImexSetupHelper set it as well.
                PWChanged = true;
                _Password = value;
            }
        }
        public string Username { get; set; }
        public bool PWChanged = false;
    }

    /// <summary>
    /// Maps the Azure endpoint, account name and account key onto the base Path, Username and
    /// Password, so code that works on DestinationAccessData, such as the password encryption in
    /// ImexSetupHelper, also covers the account key.
    /// </summary>
    public class AzureStorageData : DestinationAccessData
    {
        /// <summary>
        /// The base parameterless constructor runs first and sets endpoint, account name and key to
        /// empty strings, which also sets PWChanged.
        /// </summary>
        public AzureStorageData()
        {
            Protocol = InternetProtocol.Https;
            Container = string.Empty;
        }

        public AzureStorageData(InternetProtocol protocol, string endpoint, string accountName, string accountKey, string container)
            : base(endpoint, accountName, accountKey)
        {
            Protocol = protocol;
            Container = container;
        }
        
        public InternetProtocol Protocol { get; set; }
        public string Endpoint
        {
            get { return Path; }
            set { Path = value; }
        }
        public string AccountName
        {
            get { return Username; }
            set { Username = value; }
        }
        public string AccountKey
        {
            get { return Password; }
            set { Password = value; }
        }
        public string Container { get; set; }
        /// <summary>
        /// Builds a storage connection string with the protocol enum name in lower case, so Https
        /// becomes "https"; Container is not part of the string.
        /// </summary>
        public override string ToString()
        {
            return string.Format("DefaultEndpointsProtocol={0};AccountName={1};AccountKey={2};BlobEndpoint={3}", Protocol.ToString().ToLower(), AccountName, AccountKey, Endpoint);
        }
    }

    /// <summary>
    /// Limits and output target for one export destination; the three constructors differ in
    /// MaxMemorySize (1000 for the parameterless one, 1 otherwise), in the OutputDirectory type and
    /// in how Type is chosen.
    /// </summary>
    public class ImexService_DestinationSettings
    {
        public ImexService_DestinationSettings()
        {
            MaxMemorySize = 1000;
            ReservedMemorySize = 0;
            CapacityAutoDelete = CapacityAutoDeleteSettings.UntilMaxSpace; 
            CapacityWarning = CapacityWarningSettings.TotalFileSizeWarning;
            FileAgeLimit = new TimeSpan(30, 0, 0, 0);
            OutputDirectory = new DestinationDirectoryPathAndCredentials(@"c:\Imex\", "", "");
            Type = DestinationType.Local;
            DirectoryCheckIntervalSec = 60;
            FileListSize = 100000;
        }

        public ImexService_DestinationSettings( string path, string user, string pw)
        {
            MaxMemorySize = 1;
            ReservedMemorySize = 0;
            CapacityAutoDelete = CapacityAutoDeleteSettings.UntilMaxSpace;
            CapacityWarning = CapacityWarningSettings.TotalFileSizeWarning;
            FileAgeLimit = new TimeSpan(30, 0, 0, 0);
            OutputDirectory = new DestinationDirectoryPathAndCredentials(path, user, pw);
            // A path that UNCConnection.IsUNCPath accepts is treated as a network share, any other
            // path as a local folder.
            Type = (UNCConnection.IsUNCPath(path)) ? ImexService_DestinationSettings.DestinationType.Network : DestinationType.Local;
            DirectoryCheckIntervalSec = 60;
            FileListSize = 100000;
        }

        public ImexService_DestinationSettings( InternetProtocol protocol, string path, string accountName, string accountKey, string container )
        {
            MaxMemorySize = 1;
            ReservedMemorySize = 0;
            CapacityAutoDelete = CapacityAutoDeleteSettings.UntilMaxSpace;
            CapacityWarning = CapacityWarningSettings.TotalFileSizeWarning;
            FileAgeLimit = new TimeSpan(30, 0, 0, 0);
            // OutputDirectory holds an AzureStorageData here, so its Path is the endpoint and its
            // Password is the account key.
            OutputDirectory = new AzureStorageData(protocol, path, accountName, accountKey, container );
            Type = DestinationType.MsAzure;
            DirectoryCheckIntervalSec = 60;
            FileListSize = 100000;
        }

        public DestinationType Type { get; set; }
        public DestinationAccessData OutputDirectory { get; set; }

        public CapacityAutoDeleteSettings CapacityAutoDelete { get; set; }
        public CapacityWarningSettings CapacityWarning { get; set; }
        public double ReservedMemorySize { get; set; }
        public double MaxMemorySize { get; set; }

        public TimeSpan FileAgeLimit { get; set; }
        /// <summary>
        /// Neither warning size is set by any constructor, so both start at 0.
        /// </summary>
        public double FreeMemoryWarningSize { get; set; }
        public double AllocatedMemoryWarningSize { get; set; }
        
        public enum DestinationType { Local, Network, MsAzure };
        /// <summary>
        /// False only for MsAzure; of the three DestinationType values, every other one counts as
        /// local or network.
        /// </summary>
        public bool IsLocalOrNetwork { get { return (Type == DestinationType.Local || Type == DestinationType.Network); } }
        public long DirectoryCheckIntervalSec { get; set; }
        public long FileListSize { get; set; }
    }

    /// <summary>
    /// Export options for one event type; the parameterless constructor chains to the ID 0.
    /// </summary>
    public class ImexService_EventHandlingOptions
    {
        public ImexService_EventHandlingOptions() : this(0) { }

        public ImexService_EventHandlingOptions(long eventTypeID)
        {
            EventTypeID = eventTypeID;
            PictureCount = 1;
            PictureDistance = 1000;
            ExportDelayTime = 0;
            ExportDelayTimeEx = 0;
            GeneralExportSettings = ExportSettings.None;
            TriggerTime = ExportTrigger.StartTime;
            SendExportNotification = false; // only exists in G-Core Mode
        }

        public long EventTypeID { get; set; }

        private int _PictureCount;
        public int PictureCount
        {
            get { return _PictureCount; }
            set
            {
                // Accepts 0 to 100 inclusive; 101 or -1 throws InvalidValueException and leaves
                // the previous count unchanged.
                if (value <= 100 && value >= 0)
                    _PictureCount = value;
                else
                    throw new InvalidValueException("The number of pictures which are to be exported may only be between 0 and 100.");
            }
        }

        private uint _PictureDistance;
        public uint PictureDistance
        {
            get { return _PictureDistance; }
            set
            {
                // Values below 500 throw and 500 itself is accepted; the constructor's default of
                // 1000 passes this check.
                if (value < 500)
                    throw new InvalidValueException("The export interval must be greater than 500 ms.");
                else
                    _PictureDistance = value;
            }
        }

        private uint _ExportDelayTime;
        /// <summary>
        /// Assigning ExportDelayTime also overwrites ExportDelayTimeEx with the same value, so a
        /// negative pre-event delay has to be set on ExportDelayTimeEx after ExportDelayTime.
        /// </summary>
        public uint ExportDelayTime { get { return _ExportDelayTime; } set { ExportDelayTimeEx = (int)value; _ExportDelayTime = value; } }
        public int ExportDelayTimeEx { get; set; } // signed delay for G-Core Mode (pre-event)
        public ExportSettings GeneralExportSettings { get; set; }
        public ExportTrigger TriggerTime { get; set; }
        public bool SendExportNotification { get; set; }
    }

    /// <summary>
    /// Key lookups use EventTypeID as it was when the item was added; changing an item's
    /// EventTypeID afterwards does not move its key, so remove the item and add it again instead.
    /// </summary>
    public class ImexService_EventHandlingOptionsCollection : KeyedCollection<long, ImexService_EventHandlingOptions>
    {
        protected override long GetKeyForItem(ImexService_EventHandlingOptions item)
        {
            return item.EventTypeID;
        }
    }
}
