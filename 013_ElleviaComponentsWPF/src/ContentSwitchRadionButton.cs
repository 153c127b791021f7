/*
 * RadioButton whose Content follows IsEnabled and IsChecked: DisabledContent whenever disabled,
 * otherwise PressedContent when checked and EnabledContent when unchecked or indeterminate.
 * Enabling, checking and unchecking pick the content again through ChangedContent. Each property's
 * change callback shows its new value only when the button is already in that property's state.
 * Unlike ContentSwitchButton, being disabled wins over being checked.
 */
using System.Windows.Controls;

namespace Ellevia.Components.WPF
{
    public class ContentSwitchRadionButton : RadioButton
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
            typeof(ContentSwitchRadionButton),
            new System.Windows.PropertyMetadata(null,
                new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject s, System.Windows.DependencyPropertyChangedEventArgs e) =>
                {
                    // A new EnabledContent is shown at once when the button is enabled and
                    // IsChecked is false or null.
                    if (s is ContentSwitchRadionButton)
                    {
                        (s as ContentSwitchRadionButton).Content = (s as ContentSwitchRadionButton).IsEnabled && (s as ContentSwitchRadionButton).IsChecked != true ? e.NewValue : (s as ContentSwitchRadionButton).Content;
                    }
                })));


        public static readonly System.Windows.DependencyProperty
            PressedContentProperty = System.Windows.DependencyProperty.Register(nameof(PressedContent), typeof(object),
            typeof(ContentSwitchRadionButton),
            new System.Windows.PropertyMetadata(null,
                new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject s, System.Windows.DependencyPropertyChangedEventArgs e) =>
                {
                    // A new PressedContent is shown at once only when the button is enabled and
                    // IsChecked is true; in every other case, null included, Content is kept.
                    if (s is ContentSwitchRadionButton)
                    {
                        (s as ContentSwitchRadionButton).Content = (s as ContentSwitchRadionButton).IsEnabled && (s as ContentSwitchRadionButton).IsChecked.HasValue ? ((s as ContentSwitchRadionButton).IsChecked.Value ? (e.NewValue) : ((s as ContentSwitchRadionButton).Content)) : ((s as ContentSwitchRadionButton).Content);
                    }
                })));


        public static readonly System.Windows.DependencyProperty
            DisabledContentProperty = System.Windows.DependencyProperty.Register(nameof(DisabledContent), typeof(object),
            typeof(ContentSwitchRadionButton),
            new System.Windows.PropertyMetadata(null,
                new System.Windows.PropertyChangedCallback((System.Windows.DependencyObject s, System.Windows.DependencyPropertyChangedEventArgs e) =>
                {
                    // A new DisabledContent is shown at once only while the button is disabled,
                    // whatever its check state.
                    if (s is ContentSwitchRadionButton)
                    {
                        (s as ContentSwitchRadionButton).Content = !(s as ContentSwitchRadionButton).IsEnabled ? e.NewValue : (s as ContentSwitchRadionButton).Content;
                    }
                })));


        public ContentSwitchRadionButton()
        {
            this.IsEnabledChanged += delegate (object sender, System.Windows.DependencyPropertyChangedEventArgs e)
            {
                ChangedContent();
            };
        }



        /// <summary>
        /// The base handler runs first and raises the Checked event, so Checked handlers still see
        /// the previous Content.
        /// </summary>
        protected override void OnChecked(System.Windows.RoutedEventArgs e)
        {
            base.OnChecked(e);
            ChangedContent();
        }

        protected override void OnUnchecked(System.Windows.RoutedEventArgs e)
        {
            base.OnUnchecked(e);
            ChangedContent();
        }

        /// <summary>
        /// Disabled is tested first; an indeterminate (null) IsChecked is treated like unchecked
        /// and shows EnabledContent.
        /// </summary>
        protected void ChangedContent()
        {
            Content = !IsEnabled ? DisabledContent : (IsChecked.HasValue ? (IsChecked.Value ? (PressedContent) : (EnabledContent)) : EnabledContent);
        }
    }
}
