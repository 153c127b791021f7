/*
 * Resource dictionary loaded from its XAML. GetResource creates a new instance on each call and
 * returns the entry under the key.
 */
using System.Windows;

namespace Ellevia.Components.WPF
{
    internal partial class ColumnGridResources : ResourceDictionary
    {
        public ColumnGridResources()
        {
            InitializeComponent();
        }

        public static object GetResource(string name)
        {
            ColumnGridResources dc = new ColumnGridResources();
            return dc[name];
        }
    }
}
