/*
 * Moves a toggle switch's knob by animating the StateBorderLeft value to 0 when unchecked, 28 when
 * checked and 14 when indeterminate. The OnChecked, OnUnchecked and OnIndeterminate overrides all
 * call HandleIsChecked, which reads IsChecked each time it runs, and so does a change of
 * FluidBehaviorEnabled. The animation lasts 0.13 seconds only while fluid behaviour is on and the
 * control is loaded. Otherwise its duration is zero and the knob jumps straight to its target.
 */
namespace Ellevia.Components.WPF;

using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;

public class ElleviaSwitchButton : ToggleButton
{
    public static readonly DependencyProperty FluidBehaviorEnabledProperty = DependencyProperty.Register(
            "FluidBehaviorEnabled",
            typeof(bool),
            typeof(ElleviaSwitchButton),
            new FrameworkPropertyMetadata(true, OnFluidBehaviorChanged));

    public static readonly DependencyProperty StateBorderLeftProperty = DependencyProperty.Register(
        "StateBorderLeft",
        typeof(int),
        typeof(ElleviaSwitchButton),
        new PropertyMetadata(0));

    /// <summary>
    /// Sets the default style key to this type, so the template comes from a style keyed by
    /// ElleviaSwitchButton rather than by ToggleButton.
    /// </summary>
    static ElleviaSwitchButton() =>
        DefaultStyleKeyProperty.OverrideMetadata(
            typeof(ElleviaSwitchButton),
            new FrameworkPropertyMetadata(typeof(ElleviaSwitchButton)));

    public bool FluidBehaviorEnabled
    {
        get => (bool)GetValue(FluidBehaviorEnabledProperty);
        set => SetValue(FluidBehaviorEnabledProperty, value);
    }

    public int StateBorderLeft
    {
        get => (int)GetValue(StateBorderLeftProperty);
        set => SetValue(StateBorderLeftProperty, value);
    }

    private static void OnFluidBehaviorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) =>
        ((ElleviaSwitchButton)d).HandleIsChecked();

    /// <summary>
    /// A zero duration makes the value jump. For example, a switch that starts checked before it
    /// loads gets 28 at once instead of sliding there.
    /// </summary>
    private Duration GetAnimationDuration() => new(TimeSpan.FromSeconds(this.FluidBehaviorEnabled && this.IsLoaded ? 0.13d : 0.0d));

    /// <summary>
    /// Each BeginAnimation replaces any running StateBorderLeft animation and starts from the
    /// current animated value. After it finishes, the animation keeps holding its To value, so a
    /// value set locally on StateBorderLeft stays hidden once any state change has run.
    /// </summary>
    private void HandleIsChecked()
    {
        switch (this.IsChecked)
        {
            case false:
                this.BeginAnimation(StateBorderLeftProperty, new Int32Animation { To = 0, Duration = this.GetAnimationDuration() });
                break;
            case true:
                this.BeginAnimation(StateBorderLeftProperty, new Int32Animation { To = 28, Duration = this.GetAnimationDuration() });
                break;
            default:
                this.BeginAnimation(StateBorderLeftProperty, new Int32Animation { To = 14, Duration = this.GetAnimationDuration() });
                break;
        }
    }

    /// <summary>
    /// Return skips the base key handling entirely, while every other key goes through ToggleButton
    /// as usual.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
        if (e.Key == Key.Return)
        {
            // pass Return event onward so it can be used elsewhere (e.g. companion TextBox)
            e.Handled = false;
        }
        else
        {
            base.OnKeyDown(e);
        }
    }

    protected override void OnChecked(RoutedEventArgs e)
    {
        this.HandleIsChecked();
        base.OnChecked(e);
    }

    protected override void OnUnchecked(RoutedEventArgs e)
    {
        this.HandleIsChecked();
        base.OnUnchecked(e);
    }

    protected override void OnIndeterminate(RoutedEventArgs e)
    {
        this.HandleIsChecked();
        base.OnIndeterminate(e);
    }
}
