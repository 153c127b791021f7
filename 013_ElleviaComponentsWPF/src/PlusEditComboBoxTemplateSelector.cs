/*
 * Chooses between two templates depending on whether the presenter belongs to a PlusEditComboBox
 * template.
 */
using System.Windows;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class PlusEditComboBoxTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Collasped { get; set; }
        public DataTemplate Expanded { get; set; }

        public override DataTemplate SelectTemplate(object Item, DependencyObject Container)
        {
            ContentPresenter cp = Container as ContentPresenter;

            // Presenters whose templated parent is a PlusEditComboBox get Collasped; all other
            // presenters get Expanded.
            if (!(cp.TemplatedParent is PlusEditComboBox))
            {
                return Expanded;
            }

            return Collasped;
        }
    }
}
