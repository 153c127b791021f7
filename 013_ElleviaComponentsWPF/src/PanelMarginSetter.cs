namespace Ellevia.Components.WPF;

using System.Windows;
using System.Windows.Controls;

public class PanelMarginSetter
{
    public static readonly DependencyProperty MarginProperty = DependencyProperty.RegisterAttached(
        "Margin", typeof(Thickness), typeof(PanelMarginSetter),
        new UIPropertyMetadata(new Thickness(), new PropertyChangedCallback(MarginChangedCallback)));

    public static Thickness GetMargin(DependencyObject obj)
    {
        return (Thickness)obj.GetValue(MarginProperty);
    }

    public static void SetMargin(DependencyObject obj, Thickness value)
    {
        obj.SetValue(MarginProperty, value);
    }

    public static void MarginChangedCallback(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (sender is not Panel panelControl)
        {
            return;
        }

        // Margins are applied on Loaded (or at once if the panel is already loaded), because children
        // may not exist yet when the attached value is set during XAML parsing.
        panelControl.Loaded += new RoutedEventHandler(panel_Loaded);
        if (panelControl.IsLoaded)
        {
            panel_Loaded(panelControl, null);
        }
    }

    private static void panel_Loaded(object sender, RoutedEventArgs e)
    {
        var panelControl = sender as Panel;

        // Only children present at Loaded get the margin. Children that are not FrameworkElement
        // have no Margin and are skipped.
        foreach (var control in panelControl.Children)
        {
            if (control is FrameworkElement element)
            {
                element.Margin = GetMargin(panelControl);
            }
        }
    }
}
