namespace EventWizard.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to StringResources.resx.
    /// </summary>
    internal class StringResources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                resourceMan = resourceMan ?? new ResourceManager("EventWizard.Properties.StringResources", typeof(StringResources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string count_must_greater_zero
        {
            get { return ResourceManager.GetString("count_must_greater_zero", Culture); }
        }

        internal static string event_name_default
        {
            get { return ResourceManager.GetString("event_name_default", Culture); }
        }

        internal static string event_name_is_not_unique
        {
            get { return ResourceManager.GetString("event_name_is_not_unique", Culture); }
        }

        internal static string event_name_is_required
        {
            get { return ResourceManager.GetString("event_name_is_required", Culture); }
        }

        internal static string name_is_required
        {
            get { return ResourceManager.GetString("name_is_required", Culture); }
        }

        internal static string step_must_unequal_zero
        {
            get { return ResourceManager.GetString("step_must_unequal_zero", Culture); }
        }
    }
}
