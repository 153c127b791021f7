    /*
     * Holds the observable list of media profiles offered for selection, taken either from a
     * supplied AvailableMediaProfiles or from three built-in samples. DefaultProfile always yields
     * a profile: the first list entry, or a placeholder when the list is empty.
     */
    using Ellevia.Components.WPF;
    using Ellevia.Components.WPF.Validators;
    using Ellevia.GSharedUtilitiesNET;
    using System.Collections.ObjectModel;
    using System.ComponentModel.DataAnnotations;

namespace EventWizard.Models
{
    /// <summary>
    /// Provides a list of media profiles
    /// </summary>
    internal class MediaProfileList
    {
        private ObservableCollection<MediaProfile> mediaProfileList;
        public MediaProfileList(AvailableMediaProfiles mediaProfileList)
        {
            // Keeps the Profiles collection object itself, so later edits to that collection show
            // up in List and DefaultProfile.
            this.mediaProfileList = mediaProfileList.Profiles ;
        }
        public MediaProfileList()
        {
            mediaProfileList = GetSample();
        }
        /// <summary>
        /// Builds a new collection on each call, with IDs 0 to 2 in list order.
        /// </summary>
        public static ObservableCollection<MediaProfile> GetSample()
        {
            return new ObservableCollection<MediaProfile>()
            {
                new MediaProfile(){ID = 0,Name="HIGH"},
                new MediaProfile(){ID = 1,Name="MEDIUM"},
                new MediaProfile(){ID = 2,Name="LOW"}
            };
        }

        /// <summary>
        /// Returns the first item of collection or a dummy item if collection is empty
        /// </summary>
        public MediaProfile DefaultProfile
        {
            get
            {
                if (mediaProfileList.Count > 0)
                {
                    return mediaProfileList[0];
                }
                else
                {
                    // A new placeholder is made on every read, and its ID stays at the int default
                    // of 0.
                    return new MediaProfile() { Name = "###" };
                }
            }
        }
        public ObservableCollection<MediaProfile> List
        {
            get
            {
                return mediaProfileList;
            }
            set
            {
                mediaProfileList = value;
            }
        }
    }
}
