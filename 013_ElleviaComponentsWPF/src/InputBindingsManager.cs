/*
 * Makes Return move keyboard focus to the next element, as Tab would, when the focused element has
 * a data binding on the property named by the SendTabKeyWhenEnterPressed attached value. Setting
 * that value hooks a PreviewKeyDown handler, and clearing it unhooks the handler.
 */
namespace Ellevia.Components.WPF;

using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

public static class InputBindingsManager
{
    /// <summary>
    /// The attached value is itself a DependencyProperty, such as TextBox.TextProperty, and it
    /// names the binding to look for.
    /// </summary>
    public static readonly DependencyProperty SendTabKeyWhenEnterPressedProperty =
        DependencyProperty.RegisterAttached(
            "SendTabKeyWhenEnterPressed", 
            typeof(DependencyProperty),
            typeof(InputBindingsManager), 
            new PropertyMetadata((object)null, OnSendTabKeyWhenEnterPressedPropertyChanged));

    static InputBindingsManager()
    {
    }

    public static void SetSendTabKeyWhenEnterPressed(DependencyObject dp, DependencyProperty value)
    {
        dp.SetValue(SendTabKeyWhenEnterPressedProperty, value);
    }

    public static DependencyProperty GetSendTabKeyWhenEnterPressed(DependencyObject dp)
    {
        return (DependencyProperty)dp.GetValue(SendTabKeyWhenEnterPressedProperty);
    }

    private static void OnSendTabKeyWhenEnterPressedPropertyChanged(DependencyObject dp, DependencyPropertyChangedEventArgs e)
    {
        if (dp is not UIElement d)
        {
            return;
        }

        // Removing the handler before adding it keeps a single subscription when the value changes
        // from one property to another.
        if (e.OldValue != null)
        {
            d.PreviewKeyDown -= new KeyEventHandler(HandlePreviewKeyDown);
        }

        if (e.NewValue != null)
        {
            d.PreviewKeyDown += new KeyEventHandler(HandlePreviewKeyDown);
        }
    }

    private static void HandlePreviewKeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Return)
        {
            DoUpdateSource(e.Source);
        }
    }

    private static void DoUpdateSource(object source)
    {
        // Reads the attached value from the event source rather than from the sender. If Return
        // comes from a descendant that has no setting of its own, the method stops here.
        if (GetSendTabKeyWhenEnterPressed(source as DependencyObject) is not DependencyProperty result)
        {
            return;
        }

        if (source is not UIElement { } uiElement)
        {
            return;
        }

        if (BindingOperations.GetBindingExpression(uiElement, result) != null)
        {
            var request = new TraversalRequest(System.Windows.Input.FocusNavigationDirection.Next);
            uiElement.MoveFocus(request);
        }
    }
}
