    using Ellevia.Components.WPF;
    using Ellevia.Components.WPF.Validators;
    using Ellevia.GSharedUtilitiesNET;
    using System.Collections.ObjectModel;
    using System.ComponentModel.DataAnnotations;

namespace EventWizard.Models
{
    /// <summary>
    /// Represents a quality profile for used in media profile combo box
    /// </summary>
    public class MediaProfile
    {
        public override string ToString()
        {
            // The combo box shows Name, so a null Name shows as empty.
            return Name;
        }

        /// <summary>
        /// Integer ID of this mediaprofile
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Name of this mediaprofile
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// Profiles has no initial value, so it is null until it is assigned.
    /// </summary>
    public class AvailableMediaProfiles 
    {
        public ObservableCollection<MediaProfile> Profiles { get; set; }
    }


}
