/*
 * Holds the state behind a wizard that turns network cameras into media channels and writes them
 * to the registry. Either ReadFromRegistry overload loads the registry, video profiles and camera
 * groups. It then obtains a camera finder on a background task, and the finder's enumeration
 * callbacks feed AddHardware. MediaChannelCollection is derived on demand from
 * DetectedHardwareCollection. When the selection changes, preview streaming moves from the old
 * camera to the new one on a chain of tasks. Global numbers and channel names are reserved through
 * registrySettings, and SaveCommand writes a plugin for each camera in usage. A static Global
 * instance is shared by callbacks and is released by ReleaseResources when the wizard is
 * cancelled.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using ALVEZO.Ellevia.Exceptions;
using ALVEZO.Ellevia.Wrapper.DBI;
using ALVEZO.Ellevia.Wrapper.MediaPlayer;
using GLibNET.WPF;
using Ellevia.CameraFinding;
using Ellevia.Components.WPF;
using Ellevia.Components.WPF.Export;
using Ellevia.Components.WPF.Viewer;
using Ellevia.GSharedUtilitiesNET;
using Ellevia.GSharedUtilitiesNET.Extensions;
using PridaTia.Resources;
using MediaChannelWizard.Config;
using MediaChannelWizard.NativeDllReferences;
using MediaChannelWizard.Tabs.Summary;
using System.Windows.Controls;

namespace MediaChannelWizard.Models
{
    /// <summary>
    /// Properties set through SetPropertyUndoRedo record an entry in the current undo list; those
    /// set through SetPropertyWithoutUndo only raise change notifications, which suits values
    /// refreshed often by callbacks.
    /// </summary>
    internal class MediaChannelWizardModel : NotifyPropertyChangedBaseUndoRedo
    {
        #region ctor

        /// <summary>
        /// Any exception inside the try block is caught and discarded, so fields assigned after the
        /// failing step can stay null. The cancel callback registration below sits outside the try
        /// and therefore always runs.
        /// </summary>
        public MediaChannelWizardModel() : base(null)
        {
            try
            {
                // The live instance gets true and the storage instance gets false; both are also
                // hooked to hardware collection changes below.
                this.liveMultiRecordingSettings = new MultiselectRecordingSettings(true);
                this.storageMultiRecordingSettings = new MultiselectRecordingSettings(false);
                this.Groups = new ObservableCollection<CameraGroup>();
                this.DetectedHardwareCollection = new ObservableCollection<DetectedHardware>();
                // The handlers are attached to the collection instance assigned just above, so
                // assigning a different collection later through the setter leaves them on the old
                // instance.
                this.DetectedHardwareCollection.CollectionChanged += this.DetectedHardwareCollectionChanged;
                this.DetectedHardwareCollection.CollectionChanged += 
                    this.liveMultiRecordingSettings.DetectedHardwareCollectionOnCollectionChanged;
                this.DetectedHardwareCollection.CollectionChanged += 
                    this.storageMultiRecordingSettings.DetectedHardwareCollectionOnCollectionChanged;

                // Connection is still null on a fresh instance, so this call leaves FilterList
                // unset here.
                this.GetNetworkServerCamlist();
                // One undo list is shared with ManuallyAddModel, so undo and redo from either
                // model act on the same history.
                UndoRedoCommandList newUndoRedoList = new UndoRedoCommandList();
                this.SetNewUndoRedoList(newUndoRedoList);
                this.ManuallyAddModel = new ManuallyAddModel(newUndoRedoList);
                // The summary is bound to the undo list that SetNewUndoRedoList has just made
                // current.
                this.Summary = new SummaryModel(this.GetCurrent());
                // In the designer, Initialize also registers this instance as Global so that
                // bindings that go through Global find data.
                if (Utils.IsInDesignMode())
                {
                    this.Initialize();
                }
            }
            catch (Exception)
            {
            }

            // When the host supplies its own cancel command, that command is stored and
            // CancelCommand is replaced. The replacement routes through Global rather than this
            // instance, so whichever model is Global releases its resources and then runs the host
            // command.
            MediaChannelWizardModelCallback.global.ModelCancelCommand = (ICommand command) =>
            {
                this.externalCancelCommand = command;
                // Assigning through the setter replaces the default window-closing command built
                // in the CancelCommand getter.
                this.CancelCommand = new RelayCommand<object>(
                    o =>
                    {
                        MediaChannelWizardModel.Global.CallCancelCommand(o);
                    },
                    param => true);
            };
        }

        /// <summary>
        /// Builds the same collections and undo list as the parameterless constructor, but attaches
        /// no CollectionChanged handlers and creates no SummaryModel. The filter passed in becomes
        /// FilterList.
        /// </summary>
        public MediaChannelWizardModel(IIPCFilterList individualFilter) 
            : base(null)
        {
            try
            {
                this.liveMultiRecordingSettings = new MultiselectRecordingSettings(true);
                this.storageMultiRecordingSettings = new MultiselectRecordingSettings(false);
                this.Groups = new ObservableCollection<CameraGroup>();
                this.DetectedHardwareCollection = new ObservableCollection<DetectedHardware>();
                // Connection is null here as well, so FilterList stays unset until the assignment
                // at the end of the constructor.
                this.GetNetworkServerCamlist();
                UndoRedoCommandList newUndoRedoList = new UndoRedoCommandList();
                this.SetNewUndoRedoList(newUndoRedoList);
                this.ManuallyAddModel = new ManuallyAddModel(newUndoRedoList);
                if (Utils.IsInDesignMode())
                {
                    this.Initialize();
                }
            }
            catch (Exception)
            {
            }

            MediaChannelWizardModelCallback.global.ModelCancelCommand = (ICommand command) =>
            {
                this.externalCancelCommand = command;
                this.CancelCommand = new RelayCommand<object>(
                    o =>
                    {
                        MediaChannelWizardModel.Global.CallCancelCommand(o);
                    },
                    param => true);
            };

            // Overwrites whatever GetNetworkServerCamlist set above; this overload does not attach
            // the collection handlers.
            this.FilterList = individualFilter;
        }
        #endregion

        public ManuallyAddModel ManuallyAddModel
        {
            get
            {
                return this._manuallyAddModel;
            }
            set
            {
                this._manuallyAddModel = value;
                // The property name is taken from the lambda, so renaming the property keeps the
                // notification correct.
                this.ExecuteNotifyChanged(NotifyPropertyChangedBase.GetPropertyName(() => this.ManuallyAddModel));
            }
        }

        /// <summary>
        /// Stores the manager that WriteToRegistry and StartCameraStreamingByMac use, and creates
        /// the plugin creator that SaveCommand queries. Call this before SaveCommand evaluates
        /// CanExecute, because that check dereferences PluginCreator.
        /// </summary>
        public void SetManagerObject(IGCoreObjectsManager manager)
        {
            this.manager = manager;
            this.PluginCreator = new ServerPluginCreator(manager);
        }

        /// <summary>
        /// Reads every profile below /System/QualityProfiles/Video/ in SetupRegistry, so
        /// SetupRegistry must be set first; both ReadFromRegistry overloads set it before calling.
        /// Only profiles with Order of at least 100 and an H264 subnode are considered. For
        /// example, Order 150 with hSize 1280, vSize 720 and no qualityLevel becomes ID 150, X
        /// 1280, Y 720 and Quality 91.
        /// </summary>
        public void FillVideoProfiles()
        {
            ObservableCollection<VideoProfile> availableProfiles = new ObservableCollection<VideoProfile>();

            foreach (var profile in SetupRegistry.FindNode("/System/QualityProfiles/Video/").SubNodes())
            {
                if (profile.ReadInt32("Order") >= 100 && profile.SubNodeExists("H264"))
                {
                    ElleviaRegNode h264 = profile.GetSubNode("H264");
                    // Defaults used when the H264 node lacks a value: a size of 0 by 0 and a
                    // quality level of 91.
                    int x = 0;
                    int y = 0;
                    int quality = 91;

                    if (h264.ValueExists("hSize"))
                    {
                        x = h264.ReadInt32("hSize");
                    }

                    if (h264.ValueExists("vSize"))
                    {
                        y = h264.ReadInt32("vSize");
                    }

                    if (h264.ValueExists("qualityLevel"))
                    {
                        quality = h264.ReadInt32("qualityLevel");
                    }

                    // Orders 100 and 190 pass the filter above but are never offered as choices.
                    if (profile.ReadInt32("Order") != 100 && profile.ReadInt32("Order") != 190)
                    {
                        availableProfiles.Add(new VideoProfile()
                        {
                            ID = profile.ReadInt32("Order"),
                            Name = profile.ReadWideString("Name"),
                            X = x,
                            Y = y,
                            Quality = quality
                        });
                    }
                }
            }

            // The result replaces the earlier list, and AvailableProfiles hands out a copy of it
            // on every read.
            this.localVideoProfile = new List<VideoProfile>(availableProfiles);
        }

        /// <summary>
        /// Resources are released before the host command runs, so the host sees the finder
        /// callback detached and Global already cleared.
        /// </summary>
        public void CallCancelCommand(object o)
        {
            this.ReleaseResources();
            if (this.externalCancelCommand != null)
            {
                this.externalCancelCommand.Execute(o);
            }
        }

        public GSetConfigurationObject Resources
        {
            get;
            set;
        }

        public List<Tuple<string, SResolution, SResolution>> unknownSupportedResolutions = new List<Tuple<string, SResolution, SResolution>>();

        /// <summary>
        /// Only acts when a Connection exists. It builds a filter list from the server's IPC filter
        /// list, called with '-' as the argument, and refreshes it. A DBI exception leaves
        /// FilterList as it was, so IsPluginExisting falls back to treating every camera as
        /// addable.
        /// </summary>
        public void GetNetworkServerCamlist()
        {
            try
            {
                if (this.Connection != null)
                {
                    this.FilterList = new IPCFilterList2((this.Connection as ElleviaServer).GetIPCFilterList('-'));
                    this.FilterList.Refresh();
                }
            }
            catch (ElleviaDBIException)
            {
                // ignored, because we have not filter
            }
        }

        /// <summary>
        /// True only when the filter has entries and the camera is found, either by MAC in the
        /// filter or by IP in the local hardware registry.
        /// </summary>
        public bool FilterCam(string ip, string mac)
        {
            return this.FilterList.FilterExisting() && this.IsPluginExisting(ip, mac);
        }

        /// <summary>
        /// The MAC match against the server filter is tried first; if it fails, the camera still
        /// counts as existing when a local hardware module already points at the same IP.
        /// </summary>
        public bool IsPluginExisting(string ip, string mac)
        {
            if (this.FilterList == null)
            {
                // in wizard mode any cam can be added
                return false;
            }

            if (this.FilterList.FilterExisting() && this.FilterList.Contains(mac))
            {
                return true;
            }

            return this.IsPluginLocalExisting(ip);
        }

        /// <summary>
        /// Returns the servers the filter list records for this MAC; the selection worker stores
        /// the result in CameraUsedByServer.
        /// </summary>
        public string GetUsingServer(string mac)
        {
            return this.FilterList.GetServers(mac);
        }

        public bool IsPluginLocalExisting(string ip)
        {
            var cameras = this.SetupRegistry.SubNodes(@"/Hardware/HardwareModules");

            if (cameras != null)
            {
                foreach (ElleviaRegNode hardware in cameras)
                {
                    if (hardware.SubNodeExists("Params"))
                    {
                        ElleviaRegNode paramHardware = hardware.FindSubNode("Params");
                        if (paramHardware.ValueExists("connection.host") && paramHardware.ReadWideString("connection.host") == ip)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Lazily fetches both registries from manager, so manager must have been set through
        /// SetManagerObject or the manager-based ReadFromRegistry.
        /// </summary>
        public void WriteToRegistry()
        {
            if (this.SetupRegistry == null)
            {
                this.SetupRegistry = this.manager.GetSetupRegistry(null);
            }

            if (this.HardwareRegistry == null)
            {
                this.HardwareRegistry = this.manager.GetHardwareRegistry(null);
            }

            // Writes a plugin for each camera marked InUsage, except cameras whose IP already
            // appears as a connection.host in the local hardware modules.
            foreach (var hw in this.DetectedHardwareCollection)
            {
                if (hw.InUsage && !this.IsPluginLocalExisting(hw.CameraConfigSettings.IpAddress))
                {
                    this.PluginCreator.AddPlugin(hw);
                }
            }
        }
        /// <summary>
        /// Undoes the state built while the wizard ran: the finder callback is detached, the filter
        /// list is destroyed and the viewer is reset to live mode with channel -1. The undo list
        /// and the static Global are then cleared, so the next read of Global builds a fresh model.
        /// </summary>
        private void ReleaseResources()
        {
            if (this.finder != null)
            {
                this.finder.StartCameraStreamingByMac(string.Empty);
                this.finder.SetDataCallback(null);
            }

            if (this.FilterList != null)
            {
                this.FilterList.Destroy();
            }

            this.PlayMode = ElleviaViewerPlayMode.pmPlayLive;
            this.MediaChannel = -1;

            GlobalPreviewSnapshotList.Global = null;
            this.MediaChannelCollection.Clear();
            this.SetNewUndoRedoList(null);
            MediaChannelWizardModel.ReleaseGlobalSetToNull();
        }

        /// <summary>
        /// Binds a new summary to the current undo list. This instance becomes Global only if no
        /// Global exists yet, so the first instance to initialise keeps that role.
        /// </summary>
        public void Initialize()
        {
            this.Summary = new SummaryModel(this.GetCurrent());

            if (@global == null)
            {
                @global = this;
            }
        }

        public SetupObjects Setup
        {
            get
            {
                return this.setup;
            }

            set
            {
                this.SetPropertyWithoutUndo(ref this.setup, value, () => this.Setup);
            }
        }

        /// <summary>
        /// Read lazily. When empty, it builds a model with the parameterless constructor, which
        /// also registers the cancel callback. Setting it to null makes the next read create a new
        /// instance.
        /// </summary>
        public static MediaChannelWizardModel Global
        {
            get
            {
                if (@global == null)
                {
                    @global = new MediaChannelWizardModel();
                }

                return @global;
            }

            set
            {
                @global = value;
            }
        }

        #region export

        private BitmapImage ExportImage
        {
            get
            {
                return this.exportImage;
            }

            set
            {
                this.SetPropertyWithoutUndo(ref this.exportImage, value, () => this.ExportImage);
            }
        }

        /// <summary>
        /// Built once. Execution opens the export dialog only when at least one camera is in usage,
        /// and it passes createXtraGrid as a method group so the dialog builds the grid itself.
        /// Reading MediaChannelCollection here also refreshes AtLeastOneHardwareInUsage.
        /// </summary>
        public ICommand ExportSummaryCommand
        {
            get
            {
                if (this.exportSummaryCommand == null)
                {
                    this.exportSummaryCommand = new RelayCommand(
                        param =>
                        {
                            if (this.MediaChannelCollection.Count > 0)
                            {
                                this.export.ShowDialog(this.createXtraGrid, param);
                            }
                        },
                        sender =>
                        {
                            return true;
                        });
                }

                return this.exportSummaryCommand;
            }

            set
            {
                this.exportSummaryCommand = value;
            }
        }
        /// <summary>
        /// Adds one captioned band and attaches one visible column per name. AddField binds by
        /// field name, so every name must match a column of the DataTable built in createXtraGrid.
        /// </summary>
        private void SetGridBand(BandedGridView bandedView, string gridBandCaption, string[] columnNames)
        {
            GridBand bandEffectiveInformation = new GridBand();
            bandEffectiveInformation.Caption = gridBandCaption;
            bandedView.Bands.Add(bandEffectiveInformation);

            int iLength = columnNames.Length;
            BandedGridColumn[] bandedGridColumn = new BandedGridColumn[iLength];

            for (int i = 0; i < iLength; i++)
            {
                bandedGridColumn[i] = bandedView.Columns.AddField(columnNames[i]);
                bandedGridColumn[i].OwnerBand = bandEffectiveInformation;
                bandedGridColumn[i].Visible = true;
            }
        }
        /// <summary>
        /// Lays out three bands: general information, permanent recording and live streaming. The
        /// Snapshot column is included under the same ExportSnapshotVisible condition that
        /// createXtraGrid uses, so the bands and the DataTable agree.
        /// </summary>
        private BandedGridView GetBandedGridView()
        {
            BandedGridView bandedView = new BandedGridView();

            // create and setup main grid-band
            if (this.ExportSnapshotVisible)
            {
                this.SetGridBand(bandedView, "General information", new string[] { "Media channel",
                    "Snapshot",
                    "Global number",
                    "Channel group",
                    "Camera type",
                    "Camera name",
                    "IP address" });
            }
            else
            {
                this.SetGridBand(bandedView, "General information", new string[] { "Media channel",
                    "Global number",
                    "Channel group",
                    "Camera type",
                    "Camera name",
                    "IP address" });
            }

            // create and setup sub-grid-bands
            this.SetGridBand(bandedView, "Permanent recording", new string[] { "Record active",
                                        "Record profile",
                                        "Record fps",
                                        "Record resolution" });

            this.SetGridBand(bandedView, "Live streaming", new string[] { "Live active",
                                        "Live profile",
                                        "Live fps",
                                        "Live resolution" });

            return bandedView;
        }

        /// <summary>
        /// Defaults to true. It is read by both createXtraGrid and GetBandedGridView and raises no
        /// change notification.
        /// </summary>
        public bool ExportSnapshotVisible
        {
            get
            {
                return this.exportSnapshotVisible;
            }

            set
            {
                this.exportSnapshotVisible = value;
            }
        }

        /// <summary>
        /// Builds a DataTable with one row per camera in usage, binds it to a new grid and replaces
        /// the default view with a banded view. With Snapshot the table has 14 columns; without it,
        /// 13.
        /// </summary>
        public GridControl createXtraGrid()
        {
            GridControl grid = new GridControl();

            DataTable summaryDataTable = new DataTable();

            // create a data table for easy filling into the grid view
            summaryDataTable.Columns.Add("Media channel", Type.GetType("System.String"));
            if (this.ExportSnapshotVisible)
            {
                // This column holds the byte array returned by GetByteArrayFromBitmap for each
                // camera's current live snapshot.
                summaryDataTable.Columns.Add("Snapshot", Type.GetType("System.Byte[]"));
            }

            summaryDataTable.Columns.Add("Global number", Type.GetType("System.Int32"));
            summaryDataTable.Columns.Add("Channel group", Type.GetType("System.String"));
            summaryDataTable.Columns.Add("Camera type", Type.GetType("System.String"));
            summaryDataTable.Columns.Add("Camera name", Type.GetType("System.String"));
            summaryDataTable.Columns.Add("IP address", Type.GetType("System.String"));

            // sub columns
            summaryDataTable.Columns.Add("Record active", Type.GetType("System.Boolean"));
            summaryDataTable.Columns.Add("Record profile", Type.GetType("System.String"));
            summaryDataTable.Columns.Add("Record fps", Type.GetType("System.Double"));
            summaryDataTable.Columns.Add("Record resolution", Type.GetType("System.String"));

            summaryDataTable.Columns.Add("Live active", Type.GetType("System.Boolean"));
            summaryDataTable.Columns.Add("Live profile", Type.GetType("System.String"));
            summaryDataTable.Columns.Add("Live fps", Type.GetType("System.Double"));
            summaryDataTable.Columns.Add("Live resolution", Type.GetType("System.String"));

            // get the media channels 
            List<DetectedHardware> mediaChannels = this.MediaChannelCollection.ToList();

            // Iterates over a list captured once, so later changes to the hardware collection do
            // not affect this export.
            for (int i = 0; i < mediaChannels.Count; i++)
            {
                // An IOException while filling a row skips that camera only. The row is added at
                // the end of the block, so a skipped camera leaves no partial row.
                try
                {
                    DataRow newRow = summaryDataTable.NewRow();

                    // Cells are written by position, so the order of assignments must follow the
                    // order of Columns.Add above. For example, with snapshots on, index 1 is
                    // Snapshot and GlobalNumber lands at index 2; with them off, GlobalNumber is
                    // at index 1.
                    int v = 0;
                    newRow[v++] = mediaChannels[i].ChannelNameOrAutoGenerated;

                    if (this.ExportSnapshotVisible)
                    {
                        newRow[v++] = this.export.GetByteArrayFromBitmap(mediaChannels[i].CurrentLiveSnapshot);
                    }

                    newRow[v++] = mediaChannels[i].GlobalNumber;
                    newRow[v++] = mediaChannels[i].CurrentCameraGroupText;
                    newRow[v++] = mediaChannels[i].VendorDisplayName;
                    newRow[v++] = mediaChannels[i].ChannelInfoForDisplay;
                    newRow[v++] = mediaChannels[i].CameraConfigSettings.IpAddress;

                    // add recording values
                    newRow[v++] = mediaChannels[i].RecordingStream.IsActive;
                    newRow[v++] = mediaChannels[i].RecordingStream.CurrentProfileName;
                    newRow[v++] = mediaChannels[i].RecordingStream.Fps;
                    newRow[v++] = mediaChannels[i].RecordingStream.ResolutionText;

                    // add live values
                    newRow[v++] = mediaChannels[i].LiveStream.IsActive;
                    newRow[v++] = mediaChannels[i].LiveStream.CurrentProfileName;
                    newRow[v++] = mediaChannels[i].LiveStream.Fps;
                    newRow[v++] = mediaChannels[i].LiveStream.ResolutionText;

                    summaryDataTable.Rows.Add(newRow);
                }
                catch (System.IO.IOException)
                {
                }
            }

            // set data context
            grid.BindingContext = new System.Windows.Forms.BindingContext();
            // ForceInitialize creates the grid's default view against the data source before
            // GetBandedGridView replaces MainView.
            grid.DataSource = summaryDataTable;
            grid.ForceInitialize();

            // create banded grid view (this is a prerequisite for multi level headers)
            grid.MainView = this.GetBandedGridView();

            // set some more properties
            BandedGridView bandedView = (BandedGridView)grid.MainView;
            // Automatic width is turned off for both print and view so that BestFitColumns sizes
            // each column to its content.
            bandedView.OptionsPrint.AutoWidth = false;
            bandedView.OptionsView.ColumnAutoWidth = false;
            bandedView.BestFitColumns();
            bandedView.AppearancePrint.Row.TextOptions.HAlignment =
                    DevExpress.Utils.HorzAlignment.Center;

            // Snapshot cells get a fixed 100-pixel width and row height and a picture editor item,
            // so the byte arrays are shown as images.
            if (this.ExportSnapshotVisible)
            {
                bandedView.Columns["Snapshot"].Width = 100;
                bandedView.RowHeight = 100;

                this.pictureEdit = new RepositoryItemMyPictureEdit();
                bandedView.GridControl.RepositoryItems.Add(this.pictureEdit);
                bandedView.Columns["Snapshot"].ColumnEdit = this.pictureEdit;
            }

            grid.MainView = bandedView;

            return grid;
        }

        /// <summary>
        /// The default command walks up the visual tree from the command parameter to the first
        /// Window and closes it. If the parameter is not a DependencyObject, or no Window is found,
        /// nothing happens.
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                if (this.cancelCommand == null)
                {
                    this.cancelCommand = new RelayCommand(
                    sender =>
                        {
                            System.Windows.DependencyObject findWindow = sender as System.Windows.DependencyObject;
                            while (findWindow != null)
                            {
                                Window win = findWindow as Window;
                                if (win != null)
                                {
                                    // The close is queued through Task.Run and the saved
                                    // dispatcher's BeginInvoke, so the window closes after the
                                    // command handler has returned.
                                    Task.Run(() =>
                                    {
                                        DispatcherUtils.SaveCurrentDispatcherBeginInvoke(() =>
                                        {
                                            win.Close();
                                        });
                                    });
                                    break;
                                }

                                findWindow = System.Windows.Media.VisualTreeHelper.GetParent(findWindow);
                            }
                        },
                        sender =>
                        {
                            return true;
                        });
                }

                return this.cancelCommand;
            }

            set
            {
                this.cancelCommand = value;
            }
        }

        /// <summary>
        /// Built once. CanExecute asks PluginCreator whether writing is possible, so PluginCreator
        /// must be set before a binding queries the command.
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                this._SaveCommand = this._SaveCommand ??
                    new RelayCommand(
                        param =>
                        {
                            this.WriteToRegistry();
                        },
                        param =>
                        {
                            return this.PluginCreator.WriteToRegistryPossible();
                        });

                return this._SaveCommand;
            }

        }

        /// <summary>
        /// Returns a new command on every read. On execution, it moves the selection to the first
        /// camera in usage when the current one is not in usage.
        /// </summary>
        public ICommand NextFinish
        {
            get
            {
                return new RelayCommand(
                    param =>
                    {
                        this.SetSelectedHardwareIfNecessary();
                    });
            }
        }

        /// <summary>
        /// Raising MediaChannelCollection makes bindings re-read it, and that getter recomputes the
        /// flag reported by AtLeastOneHardwareInUsage.
        /// </summary>
        public void InUsageChangedCallback()
        {
            this.ExecuteNotifyChanged("MediaChannelCollection");
            this.ExecuteNotifyChanged("AtLeastOneHardwareInUsage");
        }

        /// <summary>
        /// Acts only when a selection exists, that selection is not in usage and at least one
        /// camera is in usage.
        /// </summary>
        public void SetSelectedHardwareIfNecessary()
        {
            if (this.CurrentlySelectedDetectedHardware != null &&
                this.MediaChannelCollection != null &&
                !this.CurrentlySelectedDetectedHardware.InUsage &&
                this.MediaChannelCollection.Count > 0)
            {
                this.CurrentlySelectedDetectedHardware = this.MediaChannelCollection.First();
            }
        }

        #region selected cam/group stuff
        /// <summary>
        /// A non-null value clears CurrentlySelected on the old item and sets it on the new one. A
        /// null value keeps the field unchanged but still starts the worker, which stops streaming
        /// of the old item. Each set creates its own BackgroundWorker.
        /// </summary>
        public DetectedHardware CurrentlySelectedDetectedHardware
        {
            get
            {
                return this.currentlySelectedDetectedHardware;
            }

            set
            {
                DetectedHardware old = this.CurrentlySelectedDetectedHardware;

                if (value != null)
                {
                    if (old != null)
                    {
                        old.CurrentlySelected = false;
                    }

                    this.SetPropertyWithoutUndo(ref this.currentlySelectedDetectedHardware, value, () => this.CurrentlySelectedDetectedHardware);
                    this.CurrentlySelectedDetectedHardware.CurrentlySelected = true;
                }

                this.myWorker = new BackgroundWorker();
                this.myWorker.DoWork += (s, e) =>
                {
                    // The stop and start work is queued on the currentTask chain, so rapid
                    // selection changes are applied in the order they were made.
                    this.EnableDisableStreaming(old, value);
                    // Reads the backing field when the worker runs, so the server lookup uses the
                    // selection current at that moment.
                    this.CurrentlySelectedDetectedHardware.CameraUsedByServer = this.GetUsingServer(currentlySelectedDetectedHardware.MacAddress);
                };
                this.myWorker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// With zero or one selected item, the single hardware is shown; with two or more, for
        /// example three, the property browser gets MultiDetectedSettings.
        /// </summary>
        public object SelectedHardware
        {
            get
            {
                if (this.SelectedAvailableList.Count <= 1)
                {
                    return this.CurrentlySelectedDetectedHardware;
                }

                return this.MultiDetectedSettings;
            }
        }

        /// <summary>
        /// Recorded in the undo list, so replacing the multi-selection wrapper can be undone.
        /// </summary>
        public MultiDetectedHardware MultiDetectedSettings
        {
            get
            {
                return this.multiDetectedSettings;
            }

            set
            {
                this.SetPropertyUndoRedo(ref this.multiDetectedSettings, value, () => this.MultiDetectedSettings);
            }
        }

        /// <summary>
        /// property is necessary in this model because it a central point for undo/redo.
        /// To receive the selected items the property browser needs to send an item, and
        /// this item can then be filled with the selected items of the list view.
        /// </summary>
        public IList<DetectedHardware> SelectedAvailableList
        {
            get
            {
                return this.selectedAvailableList;
            }

            // The selection is stored with undo first, then SelectedHardware is raised so the
            // browser can switch between single and multi view, and finally the multi wrapper is
            // told to re-read the list.
            set
            {
                this.SetPropertyUndoRedo(ref this.selectedAvailableList, value, () => this.SelectedAvailableList);
                this.ExecuteNotifyChanged("SelectedHardware");
                this.MultiDetectedSettings.SignalListChanged();
            }
        }

        public IList<DetectedHardware> SelectedDetectedList
        {
            get
            {
                return this.selectedDetectedList;
            }

            // A null value is not stored but still raises every notification below. An empty list
            // is stored, raises only its own notification and returns early. A non-empty list is
            // stored and refreshes the profile, resolution and combined name properties.
            set
            {
                if (value != null)
                {
                    this.SetPropertyUndoRedo(ref this.selectedDetectedList, value, () => this.SelectedDetectedList);

                    if (value.Count() == 0)
                    {
                        this.ExecuteNotifyChanged(
                        NotifyPropertyChangedBase.GetPropertyName(() => this.SelectedDetectedList));

                        return;
                    }
                }

                // The settings object is passed as the second argument so the notification is
                // raised for that object's property rather than this model's.
                this.ExecuteNotifyChanged(
                        NotifyPropertyChangedBase.GetPropertyName(() => this.LiveMultiRecordingSettings.CurrentSelectedVideoProfile),
                        this.LiveMultiRecordingSettings);

                this.ExecuteNotifyChanged(
                        NotifyPropertyChangedBase.GetPropertyName(() => this.StorageMultiRecordingSettings.CurrentSelectedVideoProfile),
                        this.StorageMultiRecordingSettings);

                this.ExecuteNotifyChanged(
                        NotifyPropertyChangedBase.GetPropertyName(() => this.LiveMultiRecordingSettings.VideoProfileList),
                        this.LiveMultiRecordingSettings);

                this.ExecuteNotifyChanged(
                        NotifyPropertyChangedBase.GetPropertyName(() => this.StorageMultiRecordingSettings.VideoProfileList),
                        this.StorageMultiRecordingSettings);

                this.LiveMultiRecordingSettings.NotifyResolutionChanged();
                this.StorageMultiRecordingSettings.NotifyResolutionChanged();
                this.ExecuteNotifyChanged(
                        NotifyPropertyChangedBase.GetPropertyName(() => this.MultiVendorDisplayName));
                this.ExecuteNotifyChanged(
                        NotifyPropertyChangedBase.GetPropertyName(() => this.MultiChannelNameOrAutoGenerated));
            }
        }

        /// <summary>
        /// Starts with the first camera's vendor and appends each vendor not already contained as a
        /// substring. For example, "V1", "V2", "V1" gives "V1, V2". Because the check is a
        /// substring test, "Cam2" followed by "Cam" gives just "Cam2".
        /// </summary>
        public string MultiVendorDisplayName
        {
            get
            {
                string retVal = string.Empty;

                if (this.SelectedDetectedList == null || this.SelectedDetectedList.Count == 0)
                {
                    return retVal;
                }

                retVal = SelectedDetectedList.First().VendorDisplayName;

                foreach (var dh in this.SelectedDetectedList)
                {
                    if (!retVal.Contains(dh.VendorDisplayName))
                    {
                        retVal += ", ";
                        retVal += dh.VendorDisplayName;
                    }
                }

                return retVal;
            }
        }

        /// <summary>
        /// Combines channel names with the same substring rule used by MultiVendorDisplayName.
        /// </summary>
        public string MultiChannelNameOrAutoGenerated
        {
            get
            {
                string retVal = string.Empty;

                if (this.SelectedDetectedList == null || this.SelectedDetectedList.Count == 0)
                {
                    return retVal;
                }

                retVal = SelectedDetectedList.First().ChannelNameOrAutoGenerated;

                foreach (var dh in this.SelectedDetectedList)
                {
                    if (!retVal.Contains(dh.ChannelNameOrAutoGenerated))
                    {
                        retVal += ", ";
                        retVal += dh.ChannelNameOrAutoGenerated;
                    }
                }

                return retVal;
            }
        }
        #endregion

        #region recording live/offline

        /// <summary>
        /// Recorded in undo. The collection change handler attached in the parameterless
        /// constructor stays on the object created there.
        /// </summary>
        public MultiselectRecordingSettings LiveMultiRecordingSettings
        {
            get
            {
                return this.liveMultiRecordingSettings;
            }

            set
            {
                this.SetPropertyUndoRedo(ref this.liveMultiRecordingSettings, value, () => this.LiveMultiRecordingSettings);
            }
        }

        public MultiselectRecordingSettings StorageMultiRecordingSettings
        {
            get
            {
                return this.storageMultiRecordingSettings;
            }

            set
            {
                this.SetPropertyUndoRedo(ref this.storageMultiRecordingSettings, value, () => this.StorageMultiRecordingSettings);
            }
        }
        #endregion

        #region calls to channel number registry
        /// <summary>
        /// Returns -1 until ReadFromRegistry has initialised registrySettings; after that it
        /// reserves the next free number and returns it.
        /// </summary>
        public long ReserveNewGlobalNumber()
        {
            long retVal = -1;
            if (this.registrySettings != null)
            {
                retVal = this.registrySettings.GetNextValidGlobalNumber(GlobalNumberMode.ReserveAndReturn);
            }

            return retVal;
        }

        /// <summary>
        /// Returns false without registry settings; otherwise the registry decides whether this
        /// specific number can be reserved.
        /// </summary>
        public bool ReserveGlobalNumber(long number)
        {
            if (this.registrySettings != null)
            {
                return this.registrySettings.ReserveGlobalNumber(number);
            }
            
            return false;
        }

        /// <summary>
        /// Returns false without registry settings; otherwise the registry releases the reserved
        /// number.
        /// </summary>
        public bool FreeGlobalNumber(long reservedNumber)
        {
            if (this.registrySettings != null)
            {
                return this.registrySettings.FreeGlobalNumber(reservedNumber);
            }

            return false;
        }

        /// <summary>
        /// Same lookup as ReserveNewGlobalNumber, but in ReturnOnly mode, which does not reserve
        /// the number; without registry settings it returns -1.
        /// </summary>
        public long NextAvailableGlobalNumber()
        {
            long retVal = -1;
            if (this.registrySettings != null)
            {
                retVal = this.registrySettings.GetNextValidGlobalNumber(GlobalNumberMode.ReturnOnly);
            }

            return retVal;
        }

        /// <summary>
        /// Without registry settings every number reports as unavailable.
        /// </summary>
        public bool IsGlobalNumberAvailable(long value)
        {
            if (this.registrySettings != null)
            {
                return this.registrySettings.IsGlobalNumberAvailable(value);
            }
            
            return false;
        }

        /// <summary>
        /// A name is available only if it has not been reserved in this session and the registry's
        /// internal check also accepts it. Without registry settings it is always false.
        /// </summary>
        public bool IsChannelNameAvailable(string value)
        {
            if (this.registrySettings != null)
            {
                if (this.UsedChannelNames == null)
                {
                    this.UsedChannelNames = new List<string>();
                }

                return !this.UsedChannelNames.Contains(value) && this.registrySettings.IsChannelNameInternAvailable(value);
            }

            return false;
        }

        /// <summary>
        /// The registry check runs first, and IsChannelNameAvailable then checks both the registry
        /// and the session list. Reserving "Gate" twice therefore returns true and then false, so
        /// the list never holds duplicates.
        /// </summary>
        public bool ReserveChannelName(string value)
        {
            if (this.registrySettings == null || !this.registrySettings.IsChannelNameInternAvailable(value))
            {
                return false;
            }

            if (this.UsedChannelNames == null)
            {
                this.UsedChannelNames = new List<string>();
            }

            if (this.IsChannelNameAvailable(value))
            {
                this.UsedChannelNames.Add(value);
                return true;                
            }

            return false;
        }

        /// <summary>
        /// Always returns true, including for names that were never reserved. Because reservation
        /// prevents duplicates, a single Remove clears the name.
        /// </summary>
        public bool FreeChannelName(string value)
        {
            if (this.UsedChannelNames != null && this.UsedChannelNames.Contains(value))
            {
                this.UsedChannelNames.Remove(value);
            }

            return true;
        }
        #endregion

        /// <summary>
        /// Does nothing when the old and new hardware are the same, unless ignoreDifferentCheck is
        /// set. Otherwise the work is appended to currentTask with ContinueWith, so each stop and
        /// start runs after the previous one, even if that earlier task faulted.
        /// </summary>
        private void EnableDisableStreaming(DetectedHardware previous, DetectedHardware newHw, bool ignoreDifferentCheck = false)
        {
            if (!ignoreDifferentCheck && previous == newHw)
            {
                return;
            }

            if (this.currentTask != null)
            {
                this.currentTask = this.currentTask.ContinueWith((t) =>
                {
                    MediaChannelWizardModel.InternalEnableDisableStreaming(previous, newHw);
                });
            }
            else
            {
                this.currentTask = Task.Run(() =>
                {
                    MediaChannelWizardModel.InternalEnableDisableStreaming(previous, newHw);
                });
            }
        }

        /// <summary>
        /// Stops the previous camera before starting the new one, so two previews are not requested
        /// at the same time.
        /// </summary>
        private static void InternalEnableDisableStreaming(DetectedHardware previous, DetectedHardware newHw)
        {
            if (previous != null)
            {
                previous.StopStreaming();
            }

            if (newHw != null)
            {
                newHw.StartStreaming();
            }
        }

        public DetectedHardware CurrentlySelectedMediaChannel
        {
            get
            {
                return this.currentlySelectedMediaChannel;
            }

            // set property now without undo/redo command
            // getting updated every couple seconds or so makes fast undo/redo impossible
            set 
            {
                this.SetPropertyWithoutUndo(ref this.currentlySelectedMediaChannel, value, () => this.CurrentlySelectedMediaChannel);
            }
        }

        /// <summary>
        /// Indexes outside the collection, such as -1 or Count, are ignored.
        /// </summary>
        private void SetElementSelectedState(int index, bool state)
        {
            if (index >= 0 && index < this.DetectedHardwareCollection.Count)
            {
                this.DetectedHardwareCollection[index].CurrentlySelected = state;
            }
        }

        /// <summary>
        /// Sets the referenced flag for the duration of action. The finally block resets it even
        /// when action throws, so the flag can serve as a re-entrancy guard.
        /// </summary>
        private void CallMethodSetTrueFalse(Action action, ref bool value)
        {
            value = true;
            try
            {
                action();
            }
            finally
            {
                value = false;
            }
        }

        /// <summary>
        /// Refreshes the credential status from the camera info, then matches by MAC. A known MAC
        /// is replaced in place, which raises a Replace change and leaves CamerasAvailable as it
        /// was; a new MAC is appended, which raises Add and sets CamerasAvailable. If the
        /// collection is null, the call is ignored.
        /// </summary>
        public void AddHardware(DetectedHardware hw)
        {
            if (this.DetectedHardwareCollection == null)
            {
                 return;
            }

            hw.CameraConfigSettings.SetCredentialStatus(hw.CameraConfigSettings.CameraInfo.CredentialsStatus());
            DetectedHardware contains = this.DetectedHardwareCollection.Count > 0 ? this.DetectedHardwareCollection.FirstOrDefault((s) => s.MacAddress == hw.MacAddress) : null;

            if (contains != null)
            {
                // update detected hardware
                int index = this.DetectedHardwareCollection.IndexOf(contains);
                this.DetectedHardwareCollection[index] = hw;
            }
            else
            {
                this.DetectedHardwareCollection.Add(hw);
            }

            // Re-raises the media channel and in-usage notifications, because the replaced or
            // added item may carry a different InUsage state.
            this.SetSelectedItemAndSignalHardwareCollectionChange();
            this.ExecuteNotifyChanged(nameof(DetectedHardwareCollection));
        }

        /// <summary>
        /// The same readonly collection is cleared and refilled on every read, so bindings keep one
        /// instance. When UIFilterInNetwork is on, only hardware with PluginWithIpNotExisting is
        /// kept.
        /// </summary>
        public ObservableCollection<DetectedHardware> DetectedHardwareCollectionFiltered
        {
            get
            {
                this._detectedHardwareCollectionFiltered.Clear();

                if (!this.UIFilterInNetwork)
                {
                    foreach (var value in this.DetectedHardwareCollection)
                    {
                        this._detectedHardwareCollectionFiltered.Add(value);
                    }
                }
                else
                {
                    foreach (var value in this._detectedHardwareCollection.Where(current => current.PluginWithIpNotExisting))
                    {
                        this._detectedHardwareCollectionFiltered.Add(value);
                    }
                }

                return this._detectedHardwareCollectionFiltered;

            }
        }

        /// <summary>
        /// The lock guards only reading or swapping the reference; enumerating or changing the
        /// returned collection happens outside it.
        /// </summary>
        public ObservableCollection<DetectedHardware> DetectedHardwareCollection
        {
            get
            {
                lock (this.detectedHardwareCollectionSync)
                {
                    return this._detectedHardwareCollection;
                }
            }

            set
            {
                lock (this.detectedHardwareCollectionSync)
                {
                    // set property now without undo/redo command
                    // getting updated every couple seconds or so makes fast undo/redo impossible
                    this.SetPropertyWithoutUndo(ref this._detectedHardwareCollection, value, () => this.DetectedHardwareCollection);
                    // Signals the media channel list so bindings derived from the new collection
                    // are re-evaluated.
                    this.SetSelectedItemAndSignalHardwareCollectionChange();
                }
            }
        }

        private void SetSelectedItemAndSignalHardwareCollectionChange()
        {
            this.InUsageChangedCallback();
        }

        /// <summary>
        /// Returns the value cached by the last read of MediaChannelCollection and does not compute
        /// anything itself.
        /// </summary>
        public bool AtLeastOneHardwareInUsage
        {
            get
            {
                return this.atLeastOneInUsage;
            }
        }

        public bool UIFilterInNetwork
        {
            get
            {
                return this._uiFilterInNetwork;
            }

            // After the filter flag changes, the filtered list is raised last so it is rebuilt
            // with the new flag value.
            set
            {
                this._uiFilterInNetwork = value;
                this.ExecuteNotifyChanged(NotifyPropertyChangedBase.GetPropertyName(() => this.UIFilterInNetwork));
                this.SetSelectedItemAndSignalHardwareCollectionChange();
                this.ExecuteNotifyChanged(nameof(DetectedHardwareCollection));
                this.ExecuteNotifyChanged(NotifyPropertyChangedBase.GetPropertyName(() => this.DetectedHardwareCollectionFiltered));
            }
        }

        /// <summary>
        /// Returns a new collection of the cameras in usage on every read. The flag becomes true
        /// only when at least one camera is in usage and all of them are Valid. For example, three
        /// in usage with one invalid gives false, as does none in usage.
        /// </summary>
        public ObservableCollection<DetectedHardware> MediaChannelCollection
        {
            get
            {
                if (this.DetectedHardwareCollection == null)
                {
                    this.atLeastOneInUsage = false;
                    this.ExecuteNotifyChanged("AtLeastOneHardwareInUsage");
                    return new ObservableCollection<DetectedHardware>();
                }

                ObservableCollection<DetectedHardware> retVal = new ObservableCollection<DetectedHardware>(this.DetectedHardwareCollection.Where(current => current.InUsage));
                ObservableCollection<DetectedHardware> withoutValidState = new ObservableCollection<DetectedHardware>(retVal.Where(current => !current.Valid));

                this.atLeastOneInUsage = retVal.Count > 0 && withoutValidState.Count == 0;
                this.ExecuteNotifyChanged("AtLeastOneHardwareInUsage");
                return retVal;
            }
        }

        public int CurrentlySelectedCameraGroupInComboBoxIndex
        {
            get
            {
                return this.currentlySelectedCameraGroupInComboBoxIndex;
            }

            set
            {
                // Stored with undo, using the base class variant that removes the previous entry
                // when the value is the same.
                this.SetPropertyUndoRedoRemovePreviousIfSame(ref this.currentlySelectedCameraGroupInComboBoxIndex, value);
            }
        }

        public string CurrentGroupComboBoxEditing
        {
            get
            {
                return this.currentGroupComboBoxEditing;
            }

            set
            {
                // Uses the undo variant that also removes a same-value previous entry and takes
                // its value, which suits text that changes with every keystroke.
                this.SetPropertyUndoRedoRemovePreviousIfSameAndUseValueOfPrevious(ref this.currentGroupComboBoxEditing, value);
            }
        }
        #endregion

        /// <summary>
        /// Wraps a fresh copy of localVideoProfile on each read. FillVideoProfiles must have run
        /// first, because the ObservableCollection constructor rejects a null list.
        /// </summary>
        public AvailableVideoProfiles AvailableProfiles
        {
            get
            {
                return new AvailableVideoProfiles()
                {
                    Profiles = new ObservableCollection<VideoProfile>(this.localVideoProfile)
                };
            }
        }

        #region undo/redo as relay commands
        /// <summary>
        /// Built once and always executable. It acts on whatever list GetCurrent returns when it is
        /// executed, not when it was created.
        /// </summary>
        public RelayCommand UndoCommand
        {
            get
            {
                if (this.undoCommand == null)
                {
                    this.undoCommand = new RelayCommand(
                        (o) =>
                        {
                            this.CurrentUndoRedoCommandList.ExecuteAndRemoveLastUndo();
                            return;
                        },
                        (o) =>
                        {
                            return true;
                        });
                }

                return this.undoCommand;
            }
        }

        /// <summary>
        /// Mirrors UndoCommand and pops the last redo entry from the current list.
        /// </summary>
        public RelayCommand RedoCommand
        {
            get
            {
                if (this.redoCommand == null)
                {
                    this.redoCommand = new RelayCommand(
                        (o) =>
                        {
                            this.CurrentUndoRedoCommandList.ExecuteAndRemoveLastRedo();
                            return;
                        },
                        (o) =>
                        {
                            return true;
                        });
                }

                return this.redoCommand;
            }
        }
        #endregion

        #region only called by ManuallyAdd model during undo/redo of redo resolution change
        /// <summary>
        /// Acts only once ReadFromRegistry has found the finding stream id, a manager or server
        /// connection exists and a finder is available. On the first call with a manager,
        /// Connection is switched to the manager's server, and the flag prevents doing this again.
        /// The viewer then plays the finding channel as a stream while the finder streams the given
        /// camera.
        /// </summary>
        public void StartCameraStreamingByMac(string mac)
        {
            if (this.ipcFindingMediaChannelId != 0)
            {
                if (this.manager != null ||
                    this.ServerConnection != null)
                {
                    if (this.finder != null)
                    {
                        /* need to set viewer connection otherwise after resolution changes no live picture for the changed 
                         * camera available */
                        if (this.ipcFindingChannelSetOnViewer == false)
                        {
                            if (this.manager != null)
                            {
                                this.Connection = this.manager.GetElleviaServer();
                            }

                            this.ipcFindingChannelSetOnViewer = true;
                        }

                        this.MediaChannel = this.ipcFindingMediaChannelId;
                        this.PlayMode = ElleviaViewerPlayMode.pmPlayStream;
                        this.finder.StartCameraStreamingByMac(mac);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Length of the window, in milliseconds, over which the data-rate statistic is averaged.
        /// </summary>
        private const double UpdateImageStatisticRateMs = 1000;

        /// <summary>
        /// Counters that NewImageDataCallback accumulates and resets once per statistics window.
        /// </summary>
        private long numberOfPictures = 0;
        private double currentDataRateInBytesPerFrame = 0;
        private double currentDataReceived = 0;

        /// <summary>
        /// Returns false for a null manager and true otherwise, even when enumeration fails,
        /// because those exceptions only produce a trace warning. The registry, registry settings
        /// and video profiles are loaded first, then camera groups, and finally the finder and
        /// enumeration start on a background task. PluginCreator should be set beforehand, since
        /// CameraEnumeration receives it.
        /// </summary>
        public async Task<bool> ReadFromRegistry(IGCoreObjectsManager manager)
        {
            if (manager == null)
            {
                return false;
            }

            this.manager = manager;
            ElleviaRegistry streamRegistry = manager.GetStreamingRegistry();
            GSetConfigurationObject setRes = new GSetConfigurationObject(manager);
            this.registrySettings = new RegistrySettings();
            this.registrySettings.Initialize(manager);
            this.SetupRegistry = manager.GetSetupRegistry();

            this.FillVideoProfiles();

            // Ids follow the order in which a group name first appears, starting at 0. For
            // example, groups "A", "B", "A" and "" give A id 0 and B id 1; empty or null names are
            // skipped.
            int camGroupId = 0;
            foreach (var mediaChannel in setRes.MediaChannels)
            {
                bool exists = false;

                foreach (var existingGroup in this.Groups)
                {
                    if (existingGroup.CameraGroupName == mediaChannel.Group)
                    {
                        exists = true;
                    }
                }

                if (!exists && mediaChannel.Group != null && mediaChannel.Group != string.Empty)
                {
                    this.Groups.Add(new CameraGroup(this.CurrentUndoRedoCommandList)
                    {
                        CameraGroupName = mediaChannel.Group,
                        CameraGroupId = camGroupId++
                    });
                }
            }

            // get cameras from network
            await Task.Run(() =>
            {
                try
                {
                    // Enumeration callbacks go through this object, which reports found cameras
                    // back to this model.
                    CameraEnumeration ev = new CameraEnumeration(this, this.PluginCreator);
                    // Remembered for StartCameraStreamingByMac, which only streams when this id is
                    // nonzero.
                    this.ipcFindingMediaChannelId = RegistryMacroFunctions.FindIPCFindingStreamId(streamRegistry);
                    ElleviaServer serverConnection = manager.GetElleviaServer();
                    if (serverConnection != null)
                    {
                        // The out argument writes straight into the finder field, so every other
                        // member sees the finder as soon as this call returns.
                        this.bindNativeFinderTestDll.GetIPCInterface(serverConnection.GetNativeConnectionHandle(), this.ipcFindingMediaChannelId, out this.finder);
                    }

                    if (this.finder != null)
                    {
                        this.finder.SetDataCallback(new DataCallback(ev));
                    }

                    // Refreshes the server filter before the scan so that IsPluginExisting checks
                    // discovered cameras against current data.
                    this.GetNetworkServerCamlist();

                    // If no finder was obtained, this call throws, and the catch below turns that
                    // into a trace warning.
                    this.finder.GetCameraList(ev);

                    // pass finder to manually add model
                    this.ManuallyAddModel.SetFinder(this.finder);
                }
                catch (System.Exception ex)
                {
                    Trace.TraceWarning("Media channel wizard exception occured in ReadFromRegistry: {0}", ex.Message);
                }
            });

            return true;
        }

        /// <summary>
        /// Works with a raw server connection instead of a manager. It creates separate stream,
        /// hardware and setup registries, loads the stream and hardware lists, and reads the setup
        /// tree from "/". Unlike the manager overload, it sets neither manager nor the
        /// ManuallyAddModel finder.
        /// </summary>
        public async Task<bool> ReadFromRegistry(ElleviaServer serverConnection)
        {
            if (serverConnection == null)
            {
                return false;
            }

            this.ServerConnection = serverConnection;
            ElleviaRegistry streamRegistry = serverConnection.CreateRegistry();
            ElleviaRegistry hardwareRegistry = serverConnection.CreateRegistry();
            ElleviaRegistry setupRegistry = serverConnection.CreateRegistry();
            streamRegistry.GetHardwareInfo(ElleviaHardwareInfoType.hitStreamList);
            hardwareRegistry.GetHardwareInfo(ElleviaHardwareInfoType.hitHardwareList);

            ElleviaRegistryReadRequest[] reqStreamsAndEvents ={
                                                              new ElleviaRegistryReadRequest("/", 0)
                                                          };
            setupRegistry.ReadNodes(reqStreamsAndEvents);
            this.registrySettings = new RegistrySettings();
            this.registrySettings.Initialize(setupRegistry);

            this.HardwareRegistry = hardwareRegistry;
            this.SetupRegistry = setupRegistry;
            this.FillVideoProfiles();

            GSetConfigurationObject setRes = new GSetConfigurationObject(setupRegistry);
            int camGroupId = 0;
            foreach (var mediaChannel in setRes.MediaChannels)
            {
                bool exists = false;

                foreach (var existingGroup in this.Groups)
                {
                    if (existingGroup.CameraGroupName == mediaChannel.Group)
                    {
                        exists = true;
                    }
                }

                if (!exists && mediaChannel.Group != null && mediaChannel.Group != string.Empty)
                {
                    this.Groups.Add(new CameraGroup(this.CurrentUndoRedoCommandList)
                    {
                        CameraGroupName = mediaChannel.Group,
                        CameraGroupId = camGroupId++
                    });
                }
            }

            // get cameras from network
            await Task.Run(() =>
            {
                try
                {
                    CameraEnumeration ev = new CameraEnumeration(this, this.PluginCreator);
                    this.ipcFindingMediaChannelId = RegistryMacroFunctions.FindIPCFindingStreamId(streamRegistry);
                    if (serverConnection != null)
                    {
                        this.bindNativeFinderTestDll.GetIPCInterface(serverConnection.GetNativeConnectionHandle(), this.ipcFindingMediaChannelId, out this.finder);
                    }

                    if (this.finder != null)
                    {
                        this.finder.SetDataCallback(new DataCallback(ev));
                    }

                    this.GetNetworkServerCamlist();

                    this.finder.GetCameraList(ev);
                }
                catch (System.Exception ex)
                {
                    Trace.TraceWarning("Media channel wizard exception occured in ReadFromRegistry: {0}", ex.Message);
                }
            });

            return true;
        }

        /// <summary>
        /// Removes the first pending request for the MAC under the list lock and returns its camera
        /// info, or null if there was none.
        /// </summary>
        public ICameraInfo RemoveFromAsyncChangeCameraList(string macAddress)
        {
            lock (this.asyncChangeCameraSettingsNotification)
            {
                var foo = this.asyncChangeCameraSettingsNotification.Find(info => info.Item2.MacAddress() == macAddress);
                if (foo != null)
                {
                    this.asyncChangeCameraSettingsNotification.Remove(foo);
                    return foo.Item2;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the pending request or null. The tuple can be used after the lock is released to
        /// complete its task.
        /// </summary>
        public Tuple<TaskCompletionSource<ICameraInfo>, ICameraInfo> FindInAsyncChangeCameraList(string macAddress)
        {
            lock (this.asyncChangeCameraSettingsNotification)
            {
                return this.asyncChangeCameraSettingsNotification.Find(info => info.Item2.MacAddress() == macAddress);
            }
        }

        /// <summary>
        /// Ignored when there is no finder or no camera info.
        /// </summary>
        public void SetCredentialsSettingsForAllNotValid(ICameraInfo cameraInfo)
        {
            if (this.finder != null && cameraInfo != null)
            {
                this.finder.SetCredentialsSettingsForAllNotValid(cameraInfo);
            }
        }

        /// <summary>
        /// Works on the static Global model rather than this instance and updates the credential
        /// status of every entry whose MAC matches.
        /// </summary>
        public void NotifyCredentialsValidStatus(ICameraInfo cameraInfo)
        {
            if (MediaChannelWizardModel.global != null && MediaChannelWizardModel.global.DetectedHardwareCollection != null)
            {
                foreach (DetectedHardware hw in MediaChannelWizardModel.global.DetectedHardwareCollection)
                {
                    if (hw.MacAddress == cameraInfo.MacAddress())
                    {
                        hw.CameraConfigSettings.SetCredentialStatus(cameraInfo.CredentialsStatus());
                    }
                }
            }
        }

        /// <summary>
        /// Keeps one pending request per MAC. An earlier request for the same camera is completed
        /// with null, and a new one is registered before the finder is asked to apply the settings.
        /// It returns the camera info delivered by the callback, or null if the finder refuses, the
        /// wait times out or the callback delivers null. The entry is removed in every path,
        /// including the rethrow.
        /// </summary>
        public async Task<ICameraInfo> ChangeCameraSettings(ICameraInfo cameraInfo)
        {
            try
            {
                bool ret;
                TaskCompletionSource<ICameraInfo> triggerTask;

                lock (this.asyncChangeCameraSettingsNotification)
                {
                    var oldTrigger = this.asyncChangeCameraSettingsNotification.Find(info => info.Item2.MacAddress() == cameraInfo.MacAddress());
                    // set old camera settings with ip changed to null (ip changed notification missing)
                    if (oldTrigger != null)
                    {
                        // An awaiter of the older request then receives null and treats it as a
                        // failed change.
                        oldTrigger.Item1.SetResult(null);
                    }

                    // register new task and trigger, will be complete when IpAddressChanged callback is called
                    TaskCompletionSource<ICameraInfo> newTrigger = new TaskCompletionSource<ICameraInfo>();
                    oldTrigger = new Tuple<TaskCompletionSource<ICameraInfo>, ICameraInfo>(newTrigger, cameraInfo);
                    this.asyncChangeCameraSettingsNotification.Add(oldTrigger);
                    triggerTask = newTrigger;
                }

                ret = true;
                if (this.finder != null && cameraInfo != null)
                {
                    ret = this.finder.ChangeCameraSettings(cameraInfo);
                }

                // Comparing the task returned by WhenAny with the trigger task tells whether the
                // callback finished before the delay, which is MaxWaitForIpAddressChanged
                // milliseconds.
                if (ret)
                {
                    // wait for call back, if its not triggered after max time out we assume the camera not exist in this network
                    // or a password used in user/password msg field is incorrect
                    ret = await Task.WhenAny(triggerTask.Task, Task.Delay(this.MaxWaitForIpAddressChanged)) == triggerTask.Task;
                }

                if (ret)
                {
                    // Result does not block here, because the trigger task has already completed.
                    if (triggerTask.Task.Result == null)
                    {
                        this.RemoveFromAsyncChangeCameraList(cameraInfo.MacAddress());
                        return null;
                    }
                }
                else
                {
                    // callback not called in time for IP changed, assuming error
                    this.RemoveFromAsyncChangeCameraList(cameraInfo.MacAddress());
                    return null;
                }

                this.RemoveFromAsyncChangeCameraList(cameraInfo.MacAddress());
                return triggerTask.Task.Result;
            }
            catch (Exception ex)
            {
                this.RemoveFromAsyncChangeCameraList(cameraInfo.MacAddress());
                throw ex;
            }
        }

        /// <summary>
        /// GetNetworkServerCamlist only builds a filter when this is set; StartCameraStreamingByMac
        /// sets it from the manager's server.
        /// </summary>
        public ElleviaServerBase Connection
        {
            get
            {
                return this.connection;
            }

            set
            {
                this.SetPropertyWithoutUndo(ref this.connection, value, () => this.Connection);
            }
        }

        /// <summary>
        /// Created once; the stopwatch starts when the callback is first created. Non-video media
        /// is ignored. Each frame adds its size to the running total, and once more than 1000 ms
        /// have passed with at least one frame, a rate is computed and the counters restart. For
        /// example, 500000 bytes over 25 frames in 1250 ms gives 500000 * 1000 / 1250 / 25 = 16000.
        /// </summary>
        public Ellevia.Components.WPF.Viewer.Viewer.INewData NewImageDataCallback
        {
            get
            {
                if (this.newImageDataCallback == null)
                {
                    this.newImageDataCallback = new NewDataCallbackWrapper((ElleviaMediaDesc mediaDesc) =>
                    {
                        // return in case of not image data
                        if (mediaDesc.MediaHdr.MediaClass != ElleviaMediaClass.mcVideo &&
                            mediaDesc.MediaHdr.MediaClass != ElleviaMediaClass.mcLiveVideo)
                        {
                            return;
                        }

                        double elapsedMs = timerNewData.ElapsedMilliseconds;
                        if (elapsedMs > UpdateImageStatisticRateMs && this.numberOfPictures > 0)
                        {
                            this.currentDataRateInBytesPerFrame = this.currentDataReceived * UpdateImageStatisticRateMs / elapsedMs / numberOfPictures;

                            this.currentDataReceived = 0;
                            this.numberOfPictures = 0;
                            timerNewData.Restart();
                        }

                        this.currentDataReceived += mediaDesc.DataSize;
                        this.numberOfPictures++;
                    });
                    this.timerNewData.Start();
                }

                return this.newImageDataCallback;
            }

            set
            {
                this.SetPropertyWithoutUndo(ref this.newImageDataCallback, value, () => this.NewImageDataCallback);
            }
        }

        /// <summary>
        /// -1 until a stream is chosen; ReleaseResources resets it to -1.
        /// </summary>
        public long MediaChannel
        {
            get
            {
                return this.mediaChannel;
            }

            set
            {
                this.SetPropertyWithoutUndo(ref this.mediaChannel, value, () => this.MediaChannel);
            }
        }

        /// <summary>
        /// StartCameraStreamingByMac switches this to stream mode, and ReleaseResources returns it
        /// to live mode.
        /// </summary>
        public ElleviaViewerPlayMode PlayMode
        {
            get
            {
                return this.playMode;
            }

            set
            {
                this.SetPropertyWithoutUndo(ref this.playMode, value, () => this.PlayMode);
            }
        }

        /// <summary>
        /// Built once and enabled only when a finder exists, so refreshing before ReadFromRegistry
        /// has obtained one is disabled.
        /// </summary>
        public ICommand RefreshCamerasCommand
        {
            get
            {
                if (this._refreshCamerasCommand == null)
                {
                    this._refreshCamerasCommand = new RelayCommand(
                        param =>
                        {
                            this.RefreshCameras();
                        },
                        param => this.CanRefresh());
                }

                return this._refreshCamerasCommand;
            }
        }

        private void RefreshCameras()
        {
            this.finder.RefreshCameraList();
        }

        /// <summary>
        /// irrelevant can be used in bidinings and set vice versa for debugging
        /// </summary>
        public bool ResetToggleButton
        {
            get
            {
                return false;
            }
            set
            {
                this.ExecuteNotifyChanged(nameof(ResetToggleButton));
            }
        }
        private bool CanRefresh()
        {
            if (this.finder != null)
            {
                return true;
            }
            return false;
        }

        public SummaryModel Summary { get; set; }

        /// <summary>
        /// Add sets CamerasAvailable, and a Remove that empties the collection clears it. Replace
        /// and Reset leave it unchanged. The filtered list is re-raised for every kind of change.
        /// </summary>
        private void DetectedHardwareCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // set cameraavailable property according to current state
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                CamerasAvailable = true;
            }
            if (e.Action == NotifyCollectionChangedAction.Remove && this.DetectedHardwareCollection.Count == 0)
            {
                CamerasAvailable = false;
            }

            this.ExecuteNotifyChanged(NotifyPropertyChangedBase.GetPropertyName(() => this.DetectedHardwareCollectionFiltered));
        }

        /// <summary>
        /// Raises a notification only when the value actually changes.
        /// </summary>
        public bool CamerasAvailable
        {
            get
            {
                return _camerasAvailable;
            }
            set
            {
                if (value != _camerasAvailable)
                {
                    _camerasAvailable = value;

                    ExecuteNotifyChanged
                    (
                        NotifyPropertyChangedBase.GetPropertyName(() => CamerasAvailable)
                    );
                }
            }
        }

        /// <summary>
        /// ToString returns Text, so a combo box displays the caption while Value carries the
        /// DetectedHardware property name used for grouping.
        /// </summary>
        public class GroupingComboboxItem
        {
            public string Text { get; set; }
            public string Value { get; set; }
            public override string ToString()
            {
                return Text;
            }

            // constructor
            public GroupingComboboxItem(string text, string value)
            {
                Text = text;
                Value = value;
            }
        }

        /// <summary>
        /// Adapts a delegate to the viewer's INewData interface; a null delegate turns NewData into
        /// a no-op.
        /// </summary>
        public class NewDataCallbackWrapper : Ellevia.Components.WPF.Viewer.Viewer.INewData
        {
            private Action<ElleviaMediaDesc> newData;

            public NewDataCallbackWrapper(Action<ElleviaMediaDesc> newData)
            {
                this.newData = newData;
            }

            public void NewData(ElleviaMediaDesc mediaDesc)
            {
                if (this.newData != null)
                {
                    this.newData(mediaDesc);
                }
            }
        }

        /// <summary>
        /// Builds a new list on every read, with localised captions and the DetectedHardware
        /// property names to group by.
        /// </summary>
        public ObservableCollection<GroupingComboboxItem> GroupingList
        {
            get
            {
                return new ObservableCollection<GroupingComboboxItem>
                {
                    new GroupingComboboxItem(ElleviaStringTable.GetResourceString("str_Mcw_ChannelTab_Vendor"), "VendorDisplayName"),
                    new GroupingComboboxItem(ElleviaStringTable.GetResourceString("str_Mcw_ChannelTab_ChannelGroup"), "CurrentCameraGroupText"),
                    new GroupingComboboxItem(ElleviaStringTable.GetResourceString("str_Mcw_ChannelTab_Firmware"), "Firmware"),
                };
            }
        }

        /// <summary>
        /// Returns whichever list the base class currently holds, so commands always use the active
        /// undo history.
        /// </summary>
        public UndoRedoCommandList CurrentUndoRedoCommandList
        {
            get
            {
                return GetCurrent();
            }
        }

        // method to release global reference
        public static void ReleaseGlobalSetToNull()
        {
            // A new model is created only when Global is next read.
            MediaChannelWizardModel.Global = null;
        }

        public static void ReleaseGlobalSetToNullAndCreateNewOne()
        {
            // Has the same body as ReleaseGlobalSetToNull; a new model appears only on the next
            // read of Global.
            MediaChannelWizardModel.Global = null;
        }

        public ObservableCollection<CameraGroup> Groups { get; set; }
        private ManuallyAddModel _manuallyAddModel;
        /// <summary>
        /// Null means there is no server filter, in which case IsPluginExisting lets any camera be
        /// added.
        /// </summary>
        private IIPCFilterList FilterList;
        protected IGCoreObjectsManager _Manager;
        private ElleviaRegistry SetupRegistry;
        private ElleviaRegistry HardwareRegistry;

        public IPluginCreator PluginCreator;

        private ICommand externalCancelCommand;
        private ICommand externalSaveCommand;

        #region export to excel etc. methods
        /// <summary>
        /// Backing field for the static Global, shared by every instance and by the callbacks that
        /// reach the model through it.
        /// </summary>
        private static MediaChannelWizardModel global;
        private ICommand exportSummaryCommand;
        /// <summary>
        /// Replaced by a new worker on every selection change.
        /// </summary>
        private BackgroundWorker myWorker = new BackgroundWorker();
        private BitmapImage exportImage;
        /// <summary>
        /// Shows the export dialog and converts snapshots to byte arrays for the summary grid.
        /// </summary>
        private Export export = new Export();

        // setting a default for new export snapshot columns to true
        private bool exportSnapshotVisible = true;
        private RepositoryItemMyPictureEdit pictureEdit;
        public RelayCommand _SaveCommand;

        #endregion
        private ICommand nextFinish;

        private ICommand cancelCommand;

        #region multidetected settings
        private MultiDetectedHardware multiDetectedSettings = new MultiDetectedHardware(null);
        private IList<DetectedHardware> selectedAvailableList = new List<DetectedHardware>();
        private IList<DetectedHardware> selectedDetectedList = new List<DetectedHardware>();
        #endregion

        #region public media channel wizard: recording settings property
        /// <summary>
        /// Public backing fields behind the recording settings properties; the parameterless
        /// constructor subscribes these exact objects to hardware collection changes.
        /// </summary>
        public MultiselectRecordingSettings liveMultiRecordingSettings;
        public MultiselectRecordingSettings storageMultiRecordingSettings;
        #endregion

        /// <summary>
        /// Channel names reserved during this session; created lazily by the reserve and
        /// availability checks.
        /// </summary>
        private List<string> UsedChannelNames;

        /// <summary>
        /// Tail of the chain of streaming switches; each new switch continues from it.
        /// </summary>
        private Task currentTask;

        #region methods to filter and lock ui elements if one obj is selected
        private bool synchronizeHardwareChannelTreeWithMediaChannelTreeSelectionDisabled;
        private bool synchronizeMediaChannelTreeWithHardwareTreeSelectionDisabled;
        #endregion

        private bool atLeastOneInUsage = false;

        private bool _uiFilterInNetwork = false;
        private bool _camerasAvailable = false;

        /// <summary>
        /// Null until FillVideoProfiles runs.
        /// </summary>
        private List<VideoProfile> localVideoProfile;

        #region undo/redo as local properties to display commands in listview of model - _undo183
        private RelayCommand undoCommand;
        private RelayCommand redoCommand;
        #endregion

        #region important values concerning the hardware and datasets ****************************************************************

        private string currentGroupComboBoxEditing;
        private SetupObjects setup;
        private Random random;
        private int alternating;
        private DetectedHardware currentlySelectedDetectedHardware;
        // set in property CurrentlySelectedMediaChannel, will not automatically change in media channel list
        private DetectedHardware currentlySelectedMediaChannel;
        private int currentlySelectedMediaChannelIndex;

        /// <summary>
        /// this property is the base of the hardware list and will always manipulated when a call back of newly detected
        /// hardware changes this hardware in usage, resolution etc. The media channel list automatically will be changed
        /// if this property is set. Only important here is that the properties of this list are not allowed to change here!
        /// </summary>
        private ObservableCollection<DetectedHardware> _detectedHardwareCollection;
        /// <summary>
        /// A single readonly instance that DetectedHardwareCollectionFiltered refills, so bindings
        /// never lose their reference.
        /// </summary>
        private readonly ObservableCollection<DetectedHardware> _detectedHardwareCollectionFiltered = new ObservableCollection<DetectedHardware>();
        // foreign camera groups Id index in combobox

        private int currentlySelectedCameraGroupInComboBoxIndex;

        // call back detected cameras with threadsafe list request

        private object detectedHardwareCollectionSync = new object();

        #endregion************************************************************************************************************************

        #region world of ip changed - used by threads and call backs to store if the request has started

        /// <summary>
        /// One entry per pending settings change, pairing the completion source with the requested
        /// camera info. The list itself is the lock object.
        /// </summary>
        private readonly List<Tuple<TaskCompletionSource<ICameraInfo>, ICameraInfo>> asyncChangeCameraSettingsNotification = new List<Tuple<TaskCompletionSource<ICameraInfo>, ICameraInfo>>();

        #endregion

        #region added for detected hardware collection
        /// <summary>
        /// Maximum wait for the change callback, in milliseconds (60000 ms is 60 seconds).
        /// </summary>
        int MaxWaitForIpAddressChanged = 60000;

        private NativeDllReferences.BindNativeFinderTestDll bindNativeFinderTestDll = new BindNativeFinderTestDll();

        #endregion

        #region needed for viewer streaming

        /// <summary>
        /// Measures each statistics window for NewImageDataCallback.
        /// </summary>
        private Stopwatch timerNewData = new Stopwatch();
        private long mediaChannel = -1;
        private ElleviaViewerPlayMode playMode = ElleviaViewerPlayMode.pmUnknown;
        /// <summary>
        /// Zero until ReadFromRegistry finds the finding stream; while it is zero,
        /// StartCameraStreamingByMac does nothing.
        /// </summary>
        private long ipcFindingMediaChannelId;
        /// <summary>
        /// Set after the first StartCameraStreamingByMac so that Connection is switched only once.
        /// </summary>
        private bool ipcFindingChannelSetOnViewer;
        private ICameraFinder finder;
        private IGCoreObjectsManager manager;
        private ElleviaServer ServerConnection;
        /// <summary>
        /// Null until a ReadFromRegistry overload initialises it; until then, the global number and
        /// channel name methods return -1 or false.
        /// </summary>
        private RegistrySettings registrySettings = null;
        private ElleviaServerBase connection;
        private Ellevia.Components.WPF.Viewer.Viewer.INewData newImageDataCallback;
        private ICommand _refreshCamerasCommand;

        #endregion******************************************************************************************************
    }
}
