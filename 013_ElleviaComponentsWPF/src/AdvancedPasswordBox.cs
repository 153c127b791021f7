/*
 * Builds a password entry from two stacked PasswordBox controls, the second collapsed until repeat
 * mode is on. The property callback shows or hides that second box, the constructor wires the
 * focus handler that runs the command, and Password reads the first box while writing both.
 */
namespace Ellevia.Components.WPF;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

/// <summary>
/// Password input: one box, or in repeat mode a second box that must hold the same text.
/// ManipulationFinishedCommand runs with this box as parameter when the input loses the focus.
/// </summary>
public class AdvancedPasswordBox : UserControl
{
    /// <summary>
    /// Default false matches the repeat box starting Collapsed; each later change switches its
    /// visibility in the callback.
    /// </summary>
    public static readonly DependencyProperty UseRepeatPasswordModeProperty = DependencyProperty.Register(
        "UseRepeatPasswordMode",
        typeof(bool),
        typeof(AdvancedPasswordBox),
        new PropertyMetadata(false, (d, e) => ((AdvancedPasswordBox)d)._RepeatBox.Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed));

    public static readonly DependencyProperty ManipulationFinishedCommandProperty = DependencyProperty.Register(
        "ManipulationFinishedCommand",
        typeof(ICommand),
        typeof(AdvancedPasswordBox),
        new PropertyMetadata(null));

    private readonly PasswordBox _Box = new PasswordBox();
    private readonly PasswordBox _RepeatBox = new PasswordBox { Visibility = Visibility.Collapsed };

    public AdvancedPasswordBox()
    {
        var panel = new StackPanel();
        panel.Children.Add(_Box);
        panel.Children.Add(_RepeatBox);
        Content = panel;
        // LostKeyboardFocus bubbles up from the inner boxes, so moving from the first box to the
        // second also raises it; the IsKeyboardFocusWithin check skips that case and runs the
        // command only once focus has left the whole control.
        LostKeyboardFocus += (s, e) =>
        {
            if (!IsKeyboardFocusWithin && ManipulationFinishedCommand?.CanExecute(this) == true)
                ManipulationFinishedCommand.Execute(this);
        };
    }

    public bool UseRepeatPasswordMode
    {
        get => (bool)GetValue(UseRepeatPasswordModeProperty);
        set => SetValue(UseRepeatPasswordModeProperty, value);
    }

    public ICommand ManipulationFinishedCommand
    {
        get => (ICommand)GetValue(ManipulationFinishedCommandProperty);
        set => SetValue(ManipulationFinishedCommandProperty, value);
    }

    public string Password
    {
        get => _Box.Password;
        // Setting both boxes keeps them equal after a programmatic set.
        set { _Box.Password = value; _RepeatBox.Password = value; }
    }
}
