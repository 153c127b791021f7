using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;

namespace Ellevia.Components.WPF.Utils
{
    /// <summary>
    /// Allow sharing of resource dictionaries across multiple resource sets. When the dictionary's 
    /// Source is set, it keeps a global (static) list of instances and re-uses them rather than 
    /// re-creating the dictionary from the source XAML.
    /// </summary>
    /// <remarks>
    /// Can be used like this:
    /// <ResourceDictionary>
    ///   <ResourceDictionary.MergedDictionaries>
    ///     <util:SharedResourceDictionary Source="Resources/Colors.xaml"/>
    ///     <util:SharedResourceDictionary Source="Resources/Styles.xaml"/>
    ///     <util:SharedResourceDictionary Source="Resources/Brushes.xaml"/>
    ///   </ResourceDictionary.MergedDictionaries>
    /// </ResourceDictionary>
    /// </remarks>
    public class SharedResourceDictionary : ResourceDictionary
    {
        /// <summary>
        /// Internal cache of loaded dictionaries 
        /// </summary>
        private static Dictionary<Uri, ResourceDictionary> sharedDictionaries =
            new Dictionary<Uri, ResourceDictionary>();
        /// <summary>
        /// Read from the property's default metadata, which is true only inside the designer.
        /// </summary>
        private static bool isInDesignerMode = (bool) DesignerProperties.IsInDesignModeProperty
                .GetMetadata(typeof(DependencyObject)).DefaultValue;

        /// <summary>
        /// Global cache of shared resources (by Uri)
        /// </summary>
        public static Dictionary<Uri, ResourceDictionary> SharedDictionaries
        {
            get { return sharedDictionaries; }
        }

        private Uri sourceUri;

        /// <summary>
        /// Hides ResourceDictionary.Source so the cache is consulted. The cached entry is the first
        /// instance itself, kept for the life of the process.
        /// </summary>
        public new Uri Source
        {
            get
            {
                return sourceUri;
            }
            set
            {
                sourceUri = value;
                // The first instance for a Uri loads the XAML and is cached. Later instances merge
                // that copy instead of loading again. In the designer, every instance loads and
                // nothing is cached.
                if (!sharedDictionaries.ContainsKey(value) || isInDesignerMode)
                {
                    base.Source = value;
                    if (!isInDesignerMode)
                    {
                        sharedDictionaries.Add(value, this);
                    }
                }
                else
                {
                    MergedDictionaries.Add(sharedDictionaries[value]);
                }
            }
        }
    }
}
