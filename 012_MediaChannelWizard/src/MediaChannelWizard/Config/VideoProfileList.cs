/*
 * Describes the selectable video profiles and the list that a camera's stream settings choose
 * from. VideoProfile holds an identifier, display name, size and quality, and its ToString yields
 * the name for display. AvailableVideoProfiles carries a collection of these profiles.
 * VideoProfileList exposes such a collection through the notifying List property. It can trim the
 * collection to a reported pixel-area range, never leaving a non-empty list empty.
 */
namespace MediaChannelWizard.Config
{
    using System;
    using System.Linq;
    using Ellevia.Components.WPF;
    using Ellevia.CameraFinding;
    using System.Collections.ObjectModel;


    public class VideoProfile
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public int Quality { get; set; }
        public override string ToString()
        {
 	        return Name;
        }
    }

    public class AvailableVideoProfiles
    {
        public ObservableCollection<VideoProfile> Profiles { get; set; }
    }

    class VideoProfileList : NotifyPropertyChangedBaseUndoRedo
    {
        public VideoProfileList(UndoRedoCommandList undoRedoCommandList, AvailableVideoProfiles videoProfileList) : base(undoRedoCommandList)
        {
            if( videoProfileList != null )
            {
                List = videoProfileList.Profiles;
            }
        }
        public VideoProfileList(AvailableVideoProfiles videoProfileList) : base(new UndoRedoCommandList())
        {
            List = videoProfileList.Profiles;
        }

        public VideoProfileList() : base(new UndoRedoCommandList())
        {
            List = new ObservableCollection<VideoProfile>();
        }

        public VideoProfile DefaultProfile
        {
            get
            {
                // An empty or missing list yields a placeholder profile named "###" with zero size
                // and quality.
                if (videoProfileList != null && videoProfileList.Count > 0)
                    return videoProfileList[0];
                return new VideoProfile { Name = "###" }; 
            }
        }

        public void CropVideoProfiles( SResolution maxRes, SResolution minRes )
        {
            if (videoProfileList != null && videoProfileList.Count > 0 )
            {
                VideoProfile best = videoProfileList[0];
                var todelete = new System.Collections.Generic.List<VideoProfile>();
                foreach( var videoProfile in videoProfileList )
                {
                    // The profile whose area is closest to the maximum is remembered as a
                    // fallback. Profiles with an area above the maximum or below the minimum are
                    // collected and removed after the loop. Example: a max of 1280x720 (921600)
                    // and a min of 640x480 (307200) remove 1920x1080 and 320x240 but keep
                    // 1280x720.
                    if (Math.Abs(videoProfile.X * videoProfile.Y - maxRes.Height * maxRes.Width)
                        < Math.Abs(best.X * best.Y - maxRes.Height * maxRes.Width))
                    {
                        best = videoProfile;
                    }
                    if (videoProfile.X * videoProfile.Y > maxRes.Height * maxRes.Width)
                    {
                        todelete.Add(videoProfile);
                    }
                    if (videoProfile.X*videoProfile.Y < minRes.Height*minRes.Width)
                        todelete.Add(videoProfile);
                }
                foreach( var videoProfile in todelete )
                {
                    videoProfileList.Remove(videoProfile);
                }

                // If every profile was out of range, the closest one to the maximum is put back.
                // For example, only 1920x1080 and 2560x1440 against a max of 1280x720 leaves
                // 1920x1080.
                if (videoProfileList.Count < 1)
                {
                    videoProfileList.Add(best);
                }
                this.ExecuteNotifyChanged(GetPropertyName(() => List));
            }
        }

        ObservableCollection<VideoProfile> videoProfileList;
        public ObservableCollection<VideoProfile> List { get { return videoProfileList; } set { SetPropertyWithoutUndo(ref videoProfileList, value, "List"); } }
    }
}
