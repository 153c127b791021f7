/*
 * Collects the settings for one picture export: the file type and its extension, the local or
 * network folder or Azure storage target, how many pictures to take and how often, and
 * notification and SQL flags. The setup constructor fills defaults from the service settings, the
 * event constructor then overrides count, interval and flags from per-event options, and the copy
 * constructor clones another instance. GetCompleteFilePath joins the directory, subfolders, name
 * template, timestamp and extension into the final path.
 */
using GLib;
using System;
using System.Text.RegularExpressions;

namespace ImexNET
{
    public class PictureExportParameter
    {
        private string _FilePathTemplate = string.Empty;

        private int _PictureCount;

        private ReturnFileType _DestFileType;

        private string _FileExtension;

        private string _DirectoryPath;

        public int PictureCount
        {
            get
            {
                return _PictureCount;
            }
        }

        public bool DoPeriodicExport { get; internal set; }
        public uint ExportInterval { get; set; }

        public ReturnFileType DestFileType
        {
            internal get
            {
                return _DestFileType;
            }
            set
            {
                // The extension is the enum member's name with a dot, so BMP gives ".BMP". Every
                // other value throws before _DestFileType is assigned, which leaves the previous
                // type and extension unchanged.
                switch (value)
                {
                    case ReturnFileType.UYVY:
                        throw new NotImplementedException();
                    case ReturnFileType.RGB24:
                        throw new NotImplementedException();
                    case ReturnFileType.BMP:
                        _FileExtension = "." + Enum.GetName(typeof(ReturnFileType), value);
                        break;
                    case ReturnFileType.JPG:
                        _FileExtension = "." + Enum.GetName(typeof(ReturnFileType), value);
                        break;
                    default:
                        throw new NotImplementedException();
                }
                _DestFileType = value;
            }
        }
        public bool ExportPicture { get; set; }

        public string FileNameTemplate
        {
            get
            {
                // The getter appends the extension, but the setter stores the value as given.
                return _FilePathTemplate + _FileExtension;
            }
            set
            {
                _FilePathTemplate = value;
            }
        }

        public ImexService_DestinationSettings.DestinationType DestinationType { get; set; }

        public bool IsLocalOrNetwork
        {
            get
            {
                return DestinationType ==
                    ImexService_DestinationSettings.DestinationType.Local
                    || DestinationType == ImexService_DestinationSettings.DestinationType.Network;
            }
        }

        public string DirectoryPath
        {
            get
            {
                return _DirectoryPath;
            }
            set
            {
                // This guarantees a trailing backslash so that GetCompleteFilePath can append
                // names directly; for example "C:\out" becomes "C:\out\". Null stays null.
                if (value != null && !value.EndsWith("\\"))
                {
                    value = value + "\\";
                }
                _DirectoryPath = value;
            }
        }
        public AzureStorageData AzureStorage { get; set; }

        public InsertInfoText InsertEventData { get; set; }

        public ImexEventData EventData { get; set; }

        public DateTimeOffset PicTime { get; set; }

        public bool SendExportNotification { get; set; }

        public bool UseEventIDForSql { get; set; }

        public PictureExportParameter(Imex_SetupData setup)
        {
            this.ExportPicture = true;
            this.InsertEventData = setup.ServiceSettings.ShowInfoText;
            this.DestFileType = setup.ServiceSettings.DestFileType;
            this.DestinationType = setup.DestinationSettings().Type;

            DestinationAccessData data = setup.DestinationSettings().OutputDirectory;
            // Azure is used only when the destination is neither local nor network and the output
            // data really is AzureStorageData. In every other case the access data's Path becomes
            // the directory.
            if (!setup.DestinationSettings().IsLocalOrNetwork && data is AzureStorageData)
            {
                AzureStorage = data as AzureStorageData;
                DirectoryPath = null;
            }
            else
            {
                AzureStorage = null;
                DirectoryPath = data.Path;
            }
            // A plain setup gives a single, non-periodic picture with no notification; the event
            // constructor replaces these values.
            this.ExportInterval = 0;
            _PictureCount = 1;
            this.DoPeriodicExport = false;
            this.SendExportNotification = false;
            this.UseEventIDForSql = true;

            //Set path and name
            _FilePathTemplate = ImexSetupHelperFunction.RemoveInvalidSigns(setup.ServiceSettings.FilePathTemplate, ImexSetupHelperFunction.RemoveModus.FolderName, '\0');
        }


        /// <summary>
        /// The copy keeps the settings, but EventData is rebuilt through ImexEventData's own
        /// constructor, whereas AzureStorage still references the same object. PicTime is not
        /// copied, and ExportPicture is reset to true.
        /// </summary>
        public PictureExportParameter(PictureExportParameter oldParams)
        {
            this.ExportPicture = true;
            this.InsertEventData = oldParams.InsertEventData;
            this.DestFileType = oldParams.DestFileType;
            this.DirectoryPath = oldParams.DirectoryPath;
            this.ExportInterval = oldParams.ExportInterval;
            _PictureCount = oldParams._PictureCount;
            this.DoPeriodicExport = oldParams.DoPeriodicExport;
            this.EventData = new ImexEventData(oldParams.EventData);
            _FilePathTemplate = oldParams._FilePathTemplate;
            SendExportNotification = oldParams.SendExportNotification;
            DestinationType = oldParams.DestinationType;
            AzureStorage = oldParams.AzureStorage;
            UseEventIDForSql = oldParams.UseEventIDForSql;
        }

        public PictureExportParameter(Imex_SetupData setup, long eventTypeID) : this(setup)
        {
            ImexService_EventHandlingOptions eventOption = setup.GetEventSettings(eventTypeID);

            this.ExportInterval = eventOption.PictureDistance;
            _PictureCount = eventOption.PictureCount;
            // Periodic export is on only when the Interval bit is set in the event's
            // GeneralExportSettings flags.
            this.DoPeriodicExport = ((eventOption.GeneralExportSettings & ExportSettings.Interval) != 0) ? true : false;
            this.SendExportNotification = eventOption.SendExportNotification;
        }

        /// <summary>
        /// EventData must be set before this is called, because its EventName is read
        /// unconditionally.
        /// </summary>
        public string GetCompleteFilePath(long mediaChannel, DateTimeOffset picTime)
        {
            string templatePath = String.Empty;

            //subfolder
            if (EventData.EventName != null)
            {
                templatePath = templatePath + (EventData.EventName + "\\");
            }
            // Channel numbers above zero add a subfolder, so channel 3 adds "3\".
            if (mediaChannel > 0)
            {
                templatePath = templatePath + Convert.ToString(mediaChannel) + "\\";
            }

            if (_FilePathTemplate != null)
            {
                templatePath += _FilePathTemplate;
            }

            // MinValue means no timestamp is added. Otherwise the local time is converted with the
            // current culture, spaces become underscores and slashes become dashes, and the
            // milliseconds are appended as a separate suffix.
            if (picTime != DateTimeOffset.MinValue)
            {
                templatePath += "_" + Convert.ToString(picTime.LocalDateTime).Replace(" ", "_").Replace("/", "-");
                templatePath += "_" + Convert.ToString(picTime.Millisecond);
            }

            //Regex Syntax !!
            templatePath = Regex.Replace(templatePath, "[.:*?<>\"]", String.Empty);

            // For Azure targets _DirectoryPath is null; concatenation treats it as empty, so the
            // result is a relative path.
            return _DirectoryPath + templatePath + _FileExtension;
        }
    }
}
