/*
 * Holds the recording settings of one media channel: whether it is recorded, whether audio is
 * recorded, video and audio quality profiles with selection by index, and the image rate as
 * Interval or Fps. Interval and Fps are kept in step: setting one recomputes the other, rounded to
 * one decimal, and reports it changed. A channel compares equal to a media channel info with the
 * same MediaChannel value, or to another record channel with the same name. Clone copies all
 * settings onto a new instance built from the same channel and profile lists.
 */
namespace EventWizard.Models
{
    using Ellevia.Components.WPF;
    using Ellevia.GSharedUtilitiesNET;
    using System;
    using System.Linq;
    using System.ComponentModel.DataAnnotations;
    using ALVEZO.Ellevia.Wrapper.DBI;
    using System.Collections.Generic;

    internal class RecordChannel : NotifyPropertyChangedBaseUndoRedo, ICloneable, IEquatable<MediaChannelInfoStruct>
    {
        /// <summary>
        /// Both profile lists must hold at least one entry, because the selection indices start at
        /// 0 and ElementAt(0) throws on an empty sequence.
        /// </summary>
        public RecordChannel(MediaChannelInfoStruct MediaChannel,IReadOnlyList<QualityProfile> VideoProfiles,IReadOnlyList<QualityProfile> AudioProfiles)
            : base(new UndoRedoCommandList())
        {
            this.MediaChannel = MediaChannel;
            this.UndoRedoCommandList = GetCurrent();
            this._VideoProfiles = VideoProfiles;
            this._AudioProfiles = AudioProfiles;
            CurrentSelectedVideoProfile = _VideoProfiles.ElementAt(CurrentSelectedVideoProfileIndex);  
            CurrentSelectedAudioProfile = _AudioProfiles.ElementAt(CurrentSelectedAudioProfileIndex);
        }

        public object Clone()
        {
            // The initializer runs in the listed order after the constructor. Interval sets Fps,
            // then Fps recomputes Interval, so a source Interval of 70 gives Fps 14.3 and a cloned
            // Interval of 69.9. The index assignments run after the profile assignments and pick
            // the selected profiles from the lists again.
            RecordChannel result = new RecordChannel(this.MediaChannel,_VideoProfiles,_AudioProfiles)
            {
                RecordThisChannel = this.RecordThisChannel,
                RecordAudio = this.RecordAudio,
                Interval = this.Interval,
                Fps = this.Fps,
                VideoProfile = this.VideoProfile,
                AudioProfile = this.AudioProfile,
                CurrentSelectedAudioProfile = this.CurrentSelectedAudioProfile,
                CurrentSelectedVideoProfile = this.CurrentSelectedVideoProfile,
                CurrentSelectedVideoProfileIndex = this.CurrentSelectedVideoProfileIndex,
                CurrentSelectedAudioProfileIndex = this.CurrentSelectedAudioProfileIndex
            };
            return result;
        }

        

        /// <summary>
        /// Shared by reference with clones, and the selection indices refer to positions in this
        /// list.
        /// </summary>
        public IReadOnlyList<QualityProfile> _VideoProfiles { get; set; }
        private int currentSelectedVideoProfileIndex;

        public int CurrentSelectedVideoProfileIndex
        {
            get { return currentSelectedVideoProfileIndex; }
            set 
            {
                // -1 means no selection: the selected profile is cleared and the stored index is
                // left as it was. Any other value must be a valid position for ElementAt.
                if (value != -1)
                {
                    SetPropertyUndoRedo(ref currentSelectedVideoProfileIndex, value);
                    CurrentSelectedVideoProfile = _VideoProfiles.ElementAt(value);
                }
                else
                {
                    CurrentSelectedVideoProfile = null;
                }
            }
        }
        /// <summary>
        /// The selected profile is a plain field, set without SetPropertyUndoRedo, unlike the
        /// index.
        /// </summary>
        QualityProfile currentSelectedVideoProfile;
        public QualityProfile CurrentSelectedVideoProfile
        {
            get { return currentSelectedVideoProfile; }
            set { currentSelectedVideoProfile = value; }
        }

        public IReadOnlyList<QualityProfile> _AudioProfiles { get; set; }
        private int currentSelectedAudioProfileIndex;

        public int CurrentSelectedAudioProfileIndex
        {
            get { return currentSelectedAudioProfileIndex; }
            set
            {
                // Same rule as the video index: -1 clears only the selected audio profile.
                if (value != -1)
                {
                    SetPropertyUndoRedo(ref currentSelectedAudioProfileIndex, value);
                    CurrentSelectedAudioProfile = _AudioProfiles.ElementAt(value);
                }
                else
                {
                    CurrentSelectedAudioProfile = null;
                }
            }
        }
        QualityProfile currentSelectedAudioProfile;
        public QualityProfile CurrentSelectedAudioProfile
        {
            get { return currentSelectedAudioProfile; }
            set { currentSelectedAudioProfile = value; }
        }

        public MediaChannelInfoStruct MediaChannel { get; protected set; }

        /// <summary>
        /// UndoRedoCommandList
        /// </summary>
        protected UndoRedoCommandList _UndoRedoCommandList;

        /// <summary>
        /// UndoRedoCommandList
        /// </summary>
        public UndoRedoCommandList UndoRedoCommandList
        {
            get { return _UndoRedoCommandList; }
            set { _UndoRedoCommandList = value; }
        }

        protected bool _RecordThisChannel = false;
        /// <summary>
        /// Whether this channel is recorded
        /// </summary>
        public bool RecordThisChannel
        {
            get
            {
                return _RecordThisChannel;
            }
            set
            {
                SetPropertyUndoRedo(ref _RecordThisChannel, value);
            }
        }

        protected bool _RecordAudio = false;
        /// <summary>
        /// Whether audio is recorded
        /// </summary>
        public bool RecordAudio
        {
            get
            {
                return _RecordAudio;
            }
            set
            {
                SetPropertyUndoRedo(ref _RecordAudio, value);
            }
        }

        protected QualityProfile _VideoProfile;
        public QualityProfile VideoProfile
        {
            get
            {
                return _VideoProfile;
            }
            set
            {
                SetPropertyUndoRedo(ref _VideoProfile, value);
            }
        }
       
        protected QualityProfile _AudioProfile;
        public QualityProfile AudioProfile
        {
            get
            {
                return _AudioProfile;
            }
            set
            {
                SetPropertyUndoRedo(ref _AudioProfile, value);
            }
        }

        /// <summary>
        /// Forwarded to underlaying channel object
        /// </summary>
        public string Name { get { return MediaChannel.Name; } }
        /// <summary>
        /// Forwarded to underlaying channel object
        /// </summary>
        public bool Active { get { return MediaChannel.Active; } }
        /// <summary>
        /// Forwarded to underlaying channel object
        /// </summary>
        public bool TCCam { get { return MediaChannel.TCCam; } }
        /// <summary>
        /// Forwarded to underlaying channel object
        /// </summary>
        public string Group { get { return MediaChannel.Group; } }

        /// <summary>
        /// Rounds half up to one decimal by shifting, truncating with the int cast and shifting
        /// back. For example, 33.333 becomes 333.83, which truncates to 333 and gives 33.3.
        /// </summary>
        private double RoundToOneAfterComma(double value)
        {
            return (int)((value * 10) + 0.5) / 10.0;
        }

        /// <summary>
        /// The defaults agree, since 1000 / 40 gives 25, the default Fps.
        /// </summary>
        double _Interval = 40.0d;
        /// <summary>
        /// Interval between two images
        /// </summary>
        public double Interval
        {
            get
            {
                return _Interval;
            }
            set
            {
                SetPropertyUndoRedo(ref _Interval, value);
                // Zero is caught before the division and yields Fps 1000. Otherwise Fps follows
                // from the new interval; for example, 30 gives 33.3.
                if (value == 0)
                {
                    // The Fps field is written directly, not through its setter, so the two
                    // setters do not call each other. The Fps notification is raised by hand
                    // below.
                    _Fps = 1000;
                }
                else
                {
                    _Fps = RoundToOneAfterComma(1000 / _Interval);
                }
                ExecuteNotifyChanged("Fps", null);
            }
        }

        double _Fps = 25.0d;
        /// <summary>
        /// Images per second
        /// </summary>
        public double Fps
        {
            get
            {
                return _Fps;
            }
            set
            {
                SetPropertyUndoRedo(ref _Fps, value);
                // Zero fps maps to a fixed large interval instead of dividing by zero. Otherwise
                // 25 gives 40.0 and 30 gives 33.3.
                if (_Fps == 0)
                {
                    _Interval = 10000000000;
                } else
                {
                    _Interval = RoundToOneAfterComma(1000 / _Fps);
                }
                ExecuteNotifyChanged("Interval", null);
            }
        }

        public bool Equals(MediaChannelInfoStruct other)
        {
            // Compares only the MediaChannel field of the two infos; names and other fields play
            // no part.
            if (MediaChannel.MediaChannel == other.MediaChannel)
                return true;
            else
                return false;
        }

        public override bool Equals(object obj)
        {
            // The type test picks the comparison: channel infos by MediaChannel, record channels
            // by the name of their channels, and anything else by the base rule.
            if (obj is MediaChannelInfoStruct)
                return this.Equals(obj as MediaChannelInfoStruct);
            if (obj is RecordChannel)
                return this.MediaChannel.Name == (obj as RecordChannel).MediaChannel.Name;
            return base.Equals(obj);
        }
    }
}
