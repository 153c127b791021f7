/*
 * An invisible element that starts or stops a storyboard when its Source flag turns true or false.
 * When the flag turns true, it first raises the bubbling NewStoryboard event so handlers can set
 * CurrentStoryboard, and then it begins whatever storyboard is set. When the flag turns false, it
 * stops the current storyboard. Source is exposed as a string that is converted to and from bool.
 */
namespace Ellevia.Components.WPF;

using System.Windows;
using System.Windows.Media.Animation;

public class StartStoryboard : FrameworkElement
{
    public static readonly DependencyProperty SourceProperty;
    public static readonly DependencyProperty CurrentStoryboardProperty;
    public static RoutedEvent NewStoryboardEvent;

    static StartStoryboard()
    {
        SourceProperty =
            DependencyProperty.Register(
                "Source", 
                typeof(bool),
                typeof(StartStoryboard), 
                new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnSourcePropertyChanged)));
        CurrentStoryboardProperty =
            DependencyProperty.Register(
                "CurrentStoryboard", 
                typeof(Storyboard),
                typeof(StartStoryboard));
        NewStoryboardEvent =
            EventManager.RegisterRoutedEvent(
                "NewStoryboard", 
                RoutingStrategy.Bubble,
                typeof(RoutedEventHandler), 
                typeof(StartStoryboard));
    }

    private bool FirstTrigger { get; set; }

    private static void OnSourcePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is not StartStoryboard colorPicker)
        {
            return;
        }

        if (e.OldValue != e.NewValue && e.NewValue is bool value)
        {
            if (value)
            {
                // The event is raised before CurrentStoryboard is read, so a handler can replace
                // the storyboard. If no storyboard is set after the handlers run, nothing starts.
                var arg = new RoutedEventArgs(NewStoryboardEvent, colorPicker);
                colorPicker.RaiseEvent(arg);
                if (colorPicker.CurrentStoryboard == null)
                {
                    return;
                }

                colorPicker.CurrentStoryboard.Begin();
            }
            else
            {
                colorPicker.CurrentStoryboard?.Stop();
            }
        }
    }

    public StartStoryboard()
    {
        // Hidden and sized 0 by 0, so the element can sit in a layout without taking space or
        // showing.
        Visibility = Visibility.Hidden;
        Width = 0;
        Height = 0;
        FirstTrigger = true;
    }

    /// <summary>
    /// Writes go through bool.Parse, so only "true" or "false" in any letter case is accepted. Any
    /// other text throws FormatException, and null throws ArgumentNullException.
    /// </summary>
    public string Source
    {
        get => ((bool)GetValue(SourceProperty)).ToString();
        set => SetValue(SourceProperty, bool.Parse(value));
    }

    public event RoutedEventHandler NewStoryboard
    {
        add => AddHandler(NewStoryboardEvent, value);
        remove => RemoveHandler(NewStoryboardEvent, value);
    }

    public Storyboard CurrentStoryboard
    {
        get => (Storyboard)GetValue(CurrentStoryboardProperty);
        set => SetValue(CurrentStoryboardProperty, value);
    }
}
