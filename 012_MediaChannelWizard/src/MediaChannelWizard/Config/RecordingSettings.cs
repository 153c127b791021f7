/*
 * Holds one stream's settings for one camera: activity, a frame rate kept in step with an
 * interval, a resolution and the chosen video profile. Choosing a profile, by object or by index,
 * copies its size into the resolution fields. Most changes also run the callback given to the
 * constructor so the owner can refresh derived values. Changes go through the base class's
 * undo-aware setters with the command list passed in. CropVideoProfiles narrows the profile list
 * to a reported range and then reselects the first profile.
 */
namespace MediaChannelWizard.Config
{
    using System;
    using System.Linq;
    using Ellevia.Components.WPF;
    using Ellevia.CameraFinding;
    class RecordingSettings : NotifyPropertyChangedBaseUndoRedo
    {
        public RecordingSettings(UndoRedoCommandList undoRedoCommandList, AvailableVideoProfiles videoProfileList,
            Action propertiesChanged) : base(
                undoRedoCommandList)
        {
            // Without a profile list nothing is set up: no callback is stored and the defaults of
            // 1920x1080 at 25 fps stay.
            if (videoProfileList != null)
            {
                this.videoProfileList = new VideoProfileList(undoRedoCommandList, videoProfileList);
                if (videoProfileList.Profiles != null)
                    foreach (var p in videoProfileList.Profiles)
                    {
                        // Each profile's size and quality is copied into the array that
                        // QualityLevel falls back on.
                        AddResolution(p.X, p.Y, p.Quality);
                    }
                // The callback is stored before the index is chosen, so the notifications the
                // selection raises already reach the owner.
                this.propertiesChanged = propertiesChanged;
                // Index 1 picks the second profile. With fewer than two profiles the index setter
                // leaves no profile selected, and the resolution keeps its defaults.
                CurrentSelectedVideoProfileIndex = 1;
                SetResolutionForCurrentProfile();
            }
        }

        void NotifyParent()
        {
            if (propertiesChanged != null)
            {
                propertiesChanged();
            }
        }

        public RecordingSettings ActiveSettings
        {
            // Yields this object while active and null while inactive; the IsActive setter raises
            // the matching notification.
            get { if (isActive) return this; return null; }
        }
        
        public double BytesPerSecond { get; set; }

        double RoundToOneAfterComma(double value)
        {
            return (int)(value * 10 + 0.5) / 10.0;
        }

        /// <summary>
        /// The selected profile's quality; without a selected profile it indexes the array filled
        /// by AddResolution using the profile index, and throws when the index is -1 or beyond it.
        /// </summary>
        public int QualityLevel
        {
            get
            {
                if (CurrentSelectedVideoProfile != null)
                    return CurrentSelectedVideoProfile.Quality;
                return resolutions[currentSelectedVideoProfileIndex].Q;
            }
        }

        public void CropVideoProfiles(SResolution maxRes, SResolution minRes)
        {
            if (videoProfileList != null)
            {
                videoProfileList.CropVideoProfiles(maxRes, minRes);
                // The crop never empties a non-empty list, so index 0 selects the first remaining
                // profile. An empty list leaves no profile selected.
                CurrentSelectedVideoProfileIndex = 0;
            }
        }
        private struct Resolution
        {
            public int X { get; set; }
            public int Y { get; set; }
            public int Q { get; set; }
        }
        Resolution[] resolutions = new Resolution[0];

        public double MPixel
        {
            get
            {
                // The raw pixel product of the stored resolution, e.g. 1920 * 1080 = 2073600.
                return resolutionX * resolutionY;
            }
        }

        public double Interval 
        { 
            get
            {
                return interval;
            }
            set
            {
                // Non-positive input becomes 0.010, so the division below never divides by zero.
                // Interval 40 gives fps 25, and interval 0 gives 0.010 and fps 100000. The fps
                // field is written directly so that the Fps setter does not run in turn.
                if (value <= 0)
                    value = 0.010;
                SetPropertyUndoRedo(ref interval, value, "Interval");
                fps = 1000 / interval;
                this.ExecuteNotifyChanged(GetPropertyName(() => Fps));
                NotifyParent();
            }
        }
        
        public double Fps 
        { 
            get
            {
                return fps;
            }
            set
            {
                // Mirrors the Interval setter: fps 10 gives interval 100. Writing the field
                // directly avoids calling back into the Interval setter.
                if (value <= 0)
                    value = 0.010;
                SetPropertyUndoRedo(ref fps, value, "Fps");
                interval = 1000 / fps;
                this.ExecuteNotifyChanged(GetPropertyName(() => Interval));
                NotifyParent();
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
                SetPropertyUndoRedo( ref isActive, value, "IsActive" );
                // ActiveSettings is derived from isActive, so its binding has to be told
                // separately.
                this.ExecuteNotifyChanged("ActiveSettings");
            }
        }

        public string ResolutionText
        {
            get { return string.Format("{0} x {1}", ResolutionX, ResolutionY); }
        }

        public int ResolutionX
        {
            get
            {
                return resolutionX;
            }
            set
            {
                SetPropertyUndoRedo( ref resolutionX, value, "ResolutionX" );
                NotifyParent();
                this.ExecuteNotifyChanged("ResolutionText");
            }
        }

        public int ResolutionY
        {
            get
            {
                return resolutionY;
            }
            set
            {
                SetPropertyUndoRedo( ref resolutionY, value, "ResolutionY" );
                NotifyParent();
                this.ExecuteNotifyChanged("ResolutionText");
            }
        }

        void SetResolutionForCurrentProfile()
        {
            // With no selected profile the resolution keeps whatever it held. Otherwise the fields
            // are written directly and their notifications raised by hand.
            if( CurrentSelectedVideoProfile != null )
            {
                resolutionX = CurrentSelectedVideoProfile.X;
                resolutionY = CurrentSelectedVideoProfile.Y;
                this.ExecuteNotifyChanged("ResolutionX");
                this.ExecuteNotifyChanged("ResolutionY");
                NotifyParent();
            }
        }

        double interval = 40;
        double fps = 25;

        VideoProfileList videoProfileList;

        public VideoProfileList VideoProfileList
        {
            get { return videoProfileList; }
        }

        public VideoProfile CurrentSelectedVideoProfile
        {
            get
            {
                return currentSelectedVideoProfile;
            }
            set
            {
                SetPropertyUndoRedo(ref currentSelectedVideoProfile, value, "CurrentSelectedVideoProfile");
                SetResolutionForCurrentProfile();
                NotifyParent();
                this.ExecuteNotifyChanged("CurrentProfileName");
            }
        }

        public string CurrentProfileName
        {
            get
            {
                if (CurrentSelectedVideoProfile != null)
                    return CurrentSelectedVideoProfile.Name;
                return "";
            }
        }

        public int CurrentSelectedVideoProfileIndex
        {
            get
            {
                return currentSelectedVideoProfileIndex;
            }
            set
            {
                // The resolution is first applied from the previously selected profile, then again
                // when the new profile is assigned, so the final size follows the new one. With
                // profiles [A, B], a value of 5 or -1 selects no profile and the resolution keeps
                // its last values.
                SetPropertyUndoRedo(ref currentSelectedVideoProfileIndex, value, "CurrentSelectedVideoProfileIndex");
                NotifyParent();
                SetResolutionForCurrentProfile();
                if (value != -1 && VideoProfileList.List != null && value < VideoProfileList.List.Count)
                    CurrentSelectedVideoProfile = VideoProfileList.List[value];
                else
                    CurrentSelectedVideoProfile = null;
            }
        }

        int resolutionX = 1920;
        int resolutionY = 1080;

        bool isActive = true;
        public void AddResolution(int x, int y, int q)
        {
            // Grows the array by one slot on every call, copying its existing entries each time.
            Array.Resize(ref resolutions, resolutions.Length + 1);
            resolutions[resolutions.Length - 1] = new Resolution() {X = x, Y = y, Q = q};
        }

        private Action propertiesChanged;
        
        int currentSelectedVideoProfileIndex;
        VideoProfile currentSelectedVideoProfile;
    }
}
