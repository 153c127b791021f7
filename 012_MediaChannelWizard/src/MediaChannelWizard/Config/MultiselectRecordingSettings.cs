/*
 * Presents one set of stream settings for all cameras currently selected in the global model. It
 * works on either their live or their recording streams, fixed by the constructor flag. Each
 * getter reads the value from every selected camera and returns it only when all agree, otherwise
 * a neutral null or 0. Each setter writes the value into every selected camera and then raises
 * change notifications, so bound views re-read the aggregated values. Consumption figures are sums
 * over the selection, refreshed when a watched recording stream's activity changes.
 */
namespace MediaChannelWizard.Config
{
    using System;
    using System.Linq;
    using Ellevia.Components.WPF;
    using MediaChannelWizard.Models;
    using System.ComponentModel;
    class MultiselectRecordingSettings : NotifyPropertyChangedBaseUndoRedo
    {
        /// <summary>
        /// Has to be attached to the detected-hardware collection's change event. Only added items
        /// are handled, and each new camera's recording stream is watched whatever the Live flag
        /// is.
        /// </summary>
        public void DetectedHardwareCollectionOnCollectionChanged(object sender,
    System.Collections.Specialized.NotifyCollectionChangedEventArgs notifyCollectionChangedEventArgs)
        {
            if (notifyCollectionChangedEventArgs.NewItems == null)
                return;
            foreach (var detectedHardware in notifyCollectionChangedEventArgs.NewItems)
            {
                if (detectedHardware is DetectedHardware)
                {
                    (detectedHardware as DetectedHardware).RecordingStream.PropertyChanged += OnPropertyChanged;
                }
            }
        }

        void OnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Only activity changes are forwarded, because they alter the summed consumption.
            // Other stream property changes raise nothing here.
            if (propertyChangedEventArgs.PropertyName == "IsActive")
            {
                this.ExecuteNotifyChanged(GetPropertyName(() => ConsumptionDatabasePerWeekInPercent));
                this.ExecuteNotifyChanged(GetPropertyName(() => ConsumptionDatabasePerMonthInPercent));
                this.ExecuteNotifyChanged(GetPropertyName(() => ConsumptionDatabasePerYearInPercent));
            }
        }

        public bool IsActiveDifferent
        {
            get
            {
                // True exactly when IsActive is null, that is when the selection is empty or the
                // selected cameras disagree.
                if (IsActive == null)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Three-state result: null means the selected cameras differ or nothing is selected.
        /// </summary>
        public bool? IsActive
        {
            get
            {
                bool check = true;
                // An empty selection is reported as mixed. Example: cameras that are active,
                // active and inactive reach the third one and return null, while all active
                // returns true; the first camera is compared against itself.
                if (MediaChannelWizardModel.Global.SelectedDetectedList.Count == 0)
                    return null;
                if (Live)
                {
                    check = MediaChannelWizardModel.Global.SelectedDetectedList.First().LiveStream.IsActive;
                    foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                    {
                        if (check != detectedHardware.LiveStream.IsActive)
                        {
                            return null;
                        }
                    }
                }
                else
                {
                    check = MediaChannelWizardModel.Global.SelectedDetectedList.First().RecordingStream.IsActive;
                    foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                    {
                        if (check != detectedHardware.RecordingStream.IsActive)
                        {
                            return null;
                        }
                    }
                }
                return check;
            }
            set
            {
                // A null arrives when a three-state checkbox cycles to its mixed state; it is
                // ignored so that no camera is changed.
                if (value == null)
                    return;
                // The getter never reads this field; the state that counts is the per-camera
                // streams written below.
                SetPropertyUndoRedo(ref isActive, value.Value, "IsActive");
                foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                {
                    if (Live)
                    {
                        detectedHardware.LiveStream.IsActive = value.Value;
                    }
                    else
                    {
                        detectedHardware.RecordingStream.IsActive = value.Value;
                    }
                }
                // Both notifications follow the writes, so the three-state view and the mixed flag
                // re-evaluate against a now uniform selection.
                this.ExecuteNotifyChanged("IsActive");
                this.ExecuteNotifyChanged("IsActiveDifferent");
            }
        }

        public double Interval
        {
            get
            {
                double totalInterval = 0;
                // Zero stands for both an empty selection and disagreement. Values are compared
                // exactly, so 40 and 40 agree but 40 and 40.0001 yield 0.
                if (MediaChannelWizardModel.Global.SelectedDetectedList == null ||
                    MediaChannelWizardModel.Global.SelectedDetectedList.Count == 0)
                    return totalInterval;

                if (Live)
                {
                    totalInterval =
                        MediaChannelWizardModel.Global.SelectedDetectedList.First().LiveStream.
                            Interval;
                    foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                    {
                        if (totalInterval !=
                            detectedHardware.LiveStream.Interval)
                        {
                            return 0;
                        }
                    }
                }
                else
                {
                    totalInterval =
                        MediaChannelWizardModel.Global.SelectedDetectedList.First().
                            RecordingStream.Interval;
                    foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                    {
                        if (totalInterval !=
                            detectedHardware.RecordingStream.Interval)
                        {
                            return 0;
                        }
                    }
                }

                return totalInterval;
            }
            set
            {
                // Each camera's stream recomputes its own frame rate from the interval, which is
                // why the refresh below includes Fps.
                SetPropertyWithoutUndo(ref interval, value, "Interval");
                foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                {
                    if (Live)
                    {
                        detectedHardware.LiveStream.Interval = value;
                    }
                    else
                    {
                        detectedHardware.RecordingStream.Interval = value;
                    }
                }
                NotifyResolutionChanged();
            }
        }

        public double Fps
        {
            get
            {
                double totalFps = 0;
                // Same agreement rule as Interval; for example, rates of 25, 25 and 30 yield 0.
                if (MediaChannelWizardModel.Global.SelectedDetectedList == null ||
                    MediaChannelWizardModel.Global.SelectedDetectedList.Count == 0)
                    return totalFps;

                if (Live)
                {
                    totalFps =
                        MediaChannelWizardModel.Global.SelectedDetectedList.First().LiveStream.
                            Fps;
                    foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                    {
                        if (totalFps !=
                            detectedHardware.LiveStream.Fps)
                        {
                            return 0;
                        }
                    }
                }
                else
                {
                    totalFps =
                        MediaChannelWizardModel.Global.SelectedDetectedList.First().
                            RecordingStream.Fps;
                    foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                    {
                        if (totalFps !=
                            detectedHardware.RecordingStream.Fps)
                        {
                            return 0;
                        }
                    }
                }

                return totalFps;
            }
            set
            {
                SetPropertyWithoutUndo(ref fps, value, "Fps");
                foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                {
                    if (Live)
                    {
                        detectedHardware.LiveStream.Fps = value;
                    }
                    else
                    {
                        detectedHardware.RecordingStream.Fps = value;
                    }
                }
                NotifyResolutionChanged();
            }
        }

        public VideoProfile CurrentSelectedVideoProfile
        {
            get
            {
                VideoProfile check = null;
                if (MediaChannelWizardModel.Global.SelectedDetectedList == null ||
                    MediaChannelWizardModel.Global.SelectedDetectedList.Count == 0)
                    return check;

                if (Live)
                {
                    check =
                        MediaChannelWizardModel.Global.SelectedDetectedList.First().LiveStream.
                            CurrentSelectedVideoProfile;
                    foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                    {
                        // VideoProfile does not override equality, so this compares references.
                        // Cameras agree only when they hold the very same profile object, not
                        // merely profiles of the same size.
                        if (check !=
                            detectedHardware.LiveStream.CurrentSelectedVideoProfile)
                        {
                            return null;
                        }
                    }
                }
                else
                {
                    check =
                        MediaChannelWizardModel.Global.SelectedDetectedList.First().
                            RecordingStream.CurrentSelectedVideoProfile;
                    foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                    {
                        if (check !=
                            detectedHardware.RecordingStream.CurrentSelectedVideoProfile)
                        {
                            return null;
                        }
                    }
                }

                return check;
            }
            set
            {
                // A null, as produced by a mixed selection, is ignored, so it never clears every
                // camera's profile.
                if (value == null)
                    return;
                foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                {
                    if (Live)
                    {
                        detectedHardware.LiveStream.CurrentSelectedVideoProfile = value;
                    }
                    else
                    {
                        detectedHardware.RecordingStream.CurrentSelectedVideoProfile = value;
                    }
                }
                // Each camera's setter has already copied the profile's size into its resolution.
                // The local field is stored only after the notifications are raised.
                NotifyResolutionChanged();
                SetPropertyWithoutUndo(ref currentSelectedVideoProfile, value, "CurrentSelectedVideoProfile");
            }
        }

        /// <summary>
        /// Raises notifications for every aggregated property, because changing one setting on the
        /// cameras can alter resolution, consumption and the agreement results of the others. It
        /// recomputes nothing itself; bound views re-read the getters.
        /// </summary>
        public void NotifyResolutionChanged()
        {
            this.ExecuteNotifyChanged("ResolutionX");
            this.ExecuteNotifyChanged("ResolutionY");
            this.ExecuteNotifyChanged("ConsumptionDatabasePerYearInPercent");
            this.ExecuteNotifyChanged("ConsumptionDatabasePerMonthInPercent");
            this.ExecuteNotifyChanged("ConsumptionDatabasePerWeekInPercent");
            this.ExecuteNotifyChanged("GetLiveConsumptionGBitLan");
            this.ExecuteNotifyChanged("GetLiveConsumption100MBitLan");
            this.ExecuteNotifyChanged("Fps");
            this.ExecuteNotifyChanged("Interval");
            this.ExecuteNotifyChanged("IsActive");
            this.ExecuteNotifyChanged("IsActiveDifferent");
            this.ExecuteNotifyChanged("CurrentSelectedVideoProfile");
        }

        public string ResolutionText
        {
            get
            {
                return string.Format("{0} x {1}", ResolutionX, ResolutionY);
            }
        }

        public int ResolutionX 
        { 
            get
            { 
                // A mixed or empty selection has no common profile, so the resolution reads 0 and
                // ResolutionText shows "0 x 0".
                if (this.CurrentSelectedVideoProfile != null)
                    return CurrentSelectedVideoProfile.X;
                
                return 0;
            }
            set
            {
                // Only the backing field and the text notification change; the value shown still
                // comes from the common profile.
                SetPropertyUndoRedo(ref resolutionX, value, "ResolutionX");
                this.ExecuteNotifyChanged("ResolutionText");
            }
        }
        public int ResolutionY 
        {
            get
            { 
                if (this.CurrentSelectedVideoProfile != null)
                    return CurrentSelectedVideoProfile.Y;
                
                return 0;
            }
            set
            {
                SetPropertyUndoRedo(ref resolutionY, value, "ResolutionY");
                this.ExecuteNotifyChanged("ResolutionText");
            }
        }

        public VideoProfileList VideoProfileList
        {
            get
            {
                // A new list is built on each read, so changes to it do not reach the cameras.
                // Contains compares references, so a profile object shared by two cameras appears
                // once, while two equal but separate objects both appear.
                var availableVideoProfiles = new VideoProfileList();
                foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                {
                    if (Live)
                    {
                        foreach (var videoProfile in detectedHardware.LiveStream.VideoProfileList.List)
                        {
                            if (!availableVideoProfiles.List.Contains(videoProfile))
                            {
                                availableVideoProfiles.List.Add(videoProfile);
                            }
                        }
                    }
                    else
                    {
                        foreach (var videoProfile in detectedHardware.RecordingStream.VideoProfileList.List)
                        {
                            if (!availableVideoProfiles.List.Contains(videoProfile))
                            {
                                availableVideoProfiles.List.Add(videoProfile);
                            }
                        }
                    }
                }
                return availableVideoProfiles;;
            }
        }

        public double ConsumptionDatabasePerWeekInPercent
        {
            get
            {
                double res = 0;
                // Percentages add up across cameras; for example, 12.5 and 30 give 42.5. An empty
                // selection gives 0.
                foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                {
                    res += detectedHardware.ConsumptionDatabasePerWeekInPercent;
                }
                return res;
            }
        }

        public double ConsumptionDatabasePerMonthInPercent
        {
            get
            {
                double res = 0;
                foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                {
                    res += detectedHardware.ConsumptionDatabasePerMonthInPercent;
                }
                return res;
            }
        }

        public double ConsumptionDatabasePerYearInPercent
        {
            get
            {
                double retval = 0;
                foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                {
                    retval += detectedHardware.ConsumptionDatabasePerYearInPercent;
                }
                return retval;
            }
        }

        public double GetLiveConsumptionGBitLan
        {
            get
            {
                double getLiveConsumptionGBitLan = 0;
                // Bandwidth is likewise the sum over the selection, 0 when nothing is selected.
                foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                {
                    getLiveConsumptionGBitLan += detectedHardware.GetLiveConsumptionGBitLan;
                }
                return getLiveConsumptionGBitLan;
            }
        }

        public double GetLiveConsumption100MBitLan
        {
            get
            {
                double getLiveConsumption100MBitLan = 0;
                foreach (var detectedHardware in MediaChannelWizardModel.Global.SelectedDetectedList)
                {
                    getLiveConsumption100MBitLan += detectedHardware.GetLiveConsumption100MBitLan;
                }
                return getLiveConsumption100MBitLan;
            }
        }

        public MultiselectRecordingSettings(bool live) : base(null)
        {
            Live = live;
        }

        bool Live;

        /// <summary>
        /// Backing fields for the setters' helper calls; the getters above compute from the current
        /// selection rather than reading these.
        /// </summary>
        double interval;
        double fps;
        int currentSelectedVideoProfileIndex;

        VideoProfileList videoProfileList;
        VideoProfile currentSelectedVideoProfile;

        int resolutionX = 1920;
        int resolutionY = 1080;

        bool isActive = true;
    }
}
