/*
 * Button whose Content follows its state: PressedContent while pressed, otherwise EnabledContent
 * when enabled and DisabledContent when disabled. State changes (IsEnabledChanged and
 * OnIsPressedChanged) pick the content again. Each property's change callback writes its new value
 * into Content only while the button is in that property's state, so setting the content for
 * another state leaves what is shown alone.
 */
using System;
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class ContentSwitchButton : Button
    {
        public object EnabledContent
        {
            get { return GetValue(EnabledContentProperty); }
            set { SetValue(EnabledContentProperty, value); }
        }
        public object PressedContent
        {
            get { return GetValue(PressedContentProperty); }
            set { SetValue(PressedContentProperty, value); }
        }
        public object DisabledContent
        {
            get { return GetValue(DisabledContentProperty); }
            set { SetValue(DisabledContentProperty, value); }
        }

        public static readonly System.Windows.DependencyProperty
            EnabledContentProperty = System.Windows.DependencyProperty.Register(nameof(EnabledContent), typeof(object),
            typeof(ContentSwitchButton),
            new System.Windows.PropertyMetadata(null,
                new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject s, System.Windows.DependencyPropertyChangedEventArgs e) =>
                {
                    // A new EnabledContent is shown at once only while the button is enabled and
                    // not pressed. Otherwise the current Content is kept until the state changes.
                    if (s is ContentSwitchButton)
                    {
                        (s as ContentSwitchButton).Content = (s as
                            ContentSwitchButton).IsEnabled && !(s as ContentSwitchButton).IsPressed ? e.NewValue : (s as ContentSwitchButton).Content;
                    }
                })));


        /// <summary>
        /// A new PressedContent is shown at once only while the button is pressed, whether or not
        /// it is enabled, matching ChangedContent's rule that pressed comes before enabled.
        /// </summary>
        public static readonly System.Windows.DependencyProperty
            PressedContentProperty = System.Windows.DependencyProperty.Register(nameof(PressedContent), typeof(object),
            typeof(ContentSwitchButton),
            new System.Windows.PropertyMetadata(null,
                new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject s, System.Windows.DependencyPropertyChangedEventArgs e) =>
                {
                    if (s is ContentSwitchButton)
                    {
                        (s as ContentSwitchButton).Content = (s as
                            ContentSwitchButton).IsPressed ? e.NewValue : (s as ContentSwitchButton).Content;
                    }
                })));


        /// <summary>
        /// A new DisabledContent is shown at once only while IsEnabled is false.
        /// </summary>
        public static readonly System.Windows.DependencyProperty
            DisabledContentProperty = System.Windows.DependencyProperty.Register(nameof(DisabledContent), typeof(object),
            typeof(ContentSwitchButton),
            new System.Windows.PropertyMetadata(null,
                new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject s, System.Windows.DependencyPropertyChangedEventArgs e) =>
                {
                    if (s is ContentSwitchButton)
                    {
                        (s as ContentSwitchButton).Content = !(s as
                            ContentSwitchButton).IsEnabled ? e.NewValue : (s as ContentSwitchButton).Content;
                    }
                })));


        /// <summary>
        /// Enabling or disabling the button picks Content again through ChangedContent.
        /// </summary>
        public ContentSwitchButton()
        {
            this.IsEnabledChanged += delegate (object sender, System.Windows.DependencyPropertyChangedEventArgs e)
            {
                ChangedContent();
            };
        }

        /// <summary>
        /// Uses e.NewValue for the pressed state and sets Content before the base handler runs.
        /// Releasing the button falls back to EnabledContent or DisabledContent according to
        /// IsEnabled.
        /// </summary>
        protected override void OnIsPressedChanged(System.Windows.DependencyPropertyChangedEventArgs e)
        {
            Content = Convert.ToBoolean(e.NewValue) ? PressedContent : (IsEnabled ? EnabledContent : DisabledContent);
            base.OnIsPressedChanged(e);
        }

        /// <summary>
        /// Shared state-to-content rule: pressed first, then enabled, then disabled.
        /// </summary>
        protected void ChangedContent()
        {
            Content = IsPressed ? PressedContent : (IsEnabled ? EnabledContent : DisabledContent);
        }
    }

}
