/*
 * Text box with a drop-down of suggestions that come from a pluggable IAutoCompletionBehavior.
 * Each non-empty Text change hides the watermark and asks the behavior for candidates for the
 * current text; the popup opens only when the list has items. Empty text shows the watermark
 * again. Enter or a click on an item lets the behavior turn that item into the new text. Leaving
 * the field or pressing Enter passes the final text to AcceptString. The popup closes when the
 * application is deactivated and reopens on activation if the box has focus.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    public class AutoCompletionTextBox : WatermarkTextBox
    {
        /// <summary>
        /// Supplies suggestions and receives accepted text. While it is null, the popup never opens
        /// and key and click handling do nothing.
        /// </summary>
        public static readonly DependencyProperty BehaviorProperty = DependencyProperty.Register("Behavior", typeof(IAutoCompletionBehavior), typeof(AutoCompletionTextBox), new PropertyMetadata(null));
        public static readonly DependencyProperty MaxDropDownHeightProperty = DependencyProperty.Register("MaxDropDownHeight", typeof(int), typeof(AutoCompletionTextBox), new PropertyMetadata(200));

        static AutoCompletionTextBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(AutoCompletionTextBox), new FrameworkPropertyMetadata(typeof(AutoCompletionTextBox)));
            TextProperty.OverrideMetadata(typeof(AutoCompletionTextBox), new FrameworkPropertyMetadata(new PropertyChangedCallback(TextPropertyChanged)));
        }

        public AutoCompletionTextBox()
        {
            // Application handlers are tied to Loaded and Unloaded. Each Loaded first removes
            // them, so loading the control again does not subscribe twice.
            if (Application.Current != null)
            {
                Loaded += delegate
                {
                    Application.Current.Activated -= Current_Activated;
                    Application.Current.Deactivated -= Current_Deactivated;
                    Application.Current.Activated += Current_Activated;
                    Application.Current.Deactivated += Current_Deactivated;
                };
                Unloaded += delegate
                {
                    Application.Current.Activated -= Current_Activated;
                    Application.Current.Deactivated -= Current_Deactivated;
                };
            }
        }

        ~AutoCompletionTextBox()
        {
            if (Application.Current != null)
            {
                Application.Current.Activated -= Current_Activated;
                Application.Current.Deactivated -= Current_Deactivated;
            }
        }

        private void Current_Activated(object sender, EventArgs e)
        {
            // Only a focused box reopens its popup, and it reopens as it was, without asking the
            // behavior for new items.
            if(this.IsFocused)
            {
                if(PART_POPUP != null)
                {
                    PART_POPUP.IsOpen = true;
                }
            }
        }

        private void Current_Deactivated(object sender, EventArgs e)
        {
            if(PART_POPUP != null)
            {
                PART_POPUP.IsOpen = false;
            }
        }

        /// <summary>
        /// Both parts are looked up in the applied template on every access. They are null before
        /// the template is applied, or when the template has no element of that name and type.
        /// </summary>
        public ListBox PART_LISTBOX { get { return GetTemplatedChild<ListBox>("PART_LISTBOX"); } }
        public Popup PART_POPUP { get { return GetTemplatedChild<Popup>("PART_POPUP"); } }

        public IAutoCompletionBehavior Behavior {
            get { return (IAutoCompletionBehavior)GetValue(BehaviorProperty); }
            set { SetValue(BehaviorProperty, value); }
        }

        public int MaxDropDownHeight
        {
            get { return (int)GetValue(MaxDropDownHeightProperty); }
            set { SetValue(MaxDropDownHeightProperty, value); }
        }

        /// <summary>
        /// Returns null when the child is missing or has another type. The type parameter named
        /// Type hides System.Type inside this method.
        /// </summary>
        protected Type GetTemplatedChild<Type>(String name) where Type : class
        {
            DependencyObject obj = base.GetTemplateChild(name);
            if (obj != null)
            {
                return obj as Type;
            }
            return null;
        }

        protected void ShowPopup()
        {
            // Needs both template parts, a behavior and keyboard focus. Otherwise the popup is
            // left unchanged.
            if ((PART_POPUP != null) && (PART_LISTBOX != null) && (Behavior != null) && (this.IsFocused))
            {
                PART_LISTBOX.ItemsSource = Behavior.GetAutoCompletionObjects(this.Text);
                // A null result from the behavior leaves no items, so the popup closes instead of
                // opening empty.
                PART_POPUP.IsOpen = PART_LISTBOX.Items.Count > 0;
            }
        }

        public override void OnApplyTemplate()
        {
            if (PART_LISTBOX != null) PART_LISTBOX.PreviewMouseDown += PART_LISTBOX_PreviewMouseDown;
            base.OnApplyTemplate();
        }
        
        private static void TextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d != null)
            {
                AutoCompletionTextBox tb = d as AutoCompletionTextBox;
                if (tb != null)
                {
                    Object newValue = d.GetValue(e.Property);
                    if (newValue != null)
                    {
                        String stringValue = newValue as String;
                        if(stringValue != null)
                        {
                            if (stringValue.Length > 0)
                            {
                                // Non-empty text hides the watermark and refreshes the
                                // suggestions. Null text changes nothing.
                                tb.SetValue(ShowWatermarkTextProperty, false);
                                tb.SetValue(ShowWatermarkTextVisibilityProperty, Visibility.Collapsed);
                                tb.ShowPopup();
                            }
                            else
                            {
                                // Emptied text shows the watermark again but leaves the popup as
                                // it was.
                                tb.SetValue(ShowWatermarkTextProperty, true);
                                tb.SetValue(ShowWatermarkTextVisibilityProperty, Visibility.Visible);
                            }
                        }
                    }
                }
            }
        }

        protected override void OnGotFocus(RoutedEventArgs e)
        {
            ShowPopup();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(RoutedEventArgs e)
        {
            if (PART_POPUP != null) PART_POPUP.IsOpen = false;
            // Leaving the field closes the popup and hands the typed text to the behavior. The
            // history behavior records it.
            if (Behavior != null) Behavior.AcceptString(Text);
            base.OnLostFocus(e);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            try
            {
                if ((PART_LISTBOX != null) && (PART_POPUP != null) && (Behavior != null))
                {
                    switch (e.Key)
                    {
                        case Key.Up:
                            // Up stops at -1, so moving up past the first item clears the
                            // selection.
                            if (PART_LISTBOX.SelectedIndex > -1) PART_LISTBOX.SelectedIndex--;
                            break;
                        case Key.Down:
                            PART_LISTBOX.SelectedIndex++;
                            break;
                        case Key.Enter:
                            if (PART_LISTBOX.SelectedIndex >= 0)
                            {
                                // Setting Text re-runs the Text callback, which may reopen the
                                // popup. The close further down runs after it and keeps the popup
                                // shut.
                                this.Text = Behavior.AcceptAutoCompletionObject(PART_LISTBOX.SelectedItem);
                                this.CaretIndex = this.Text.Length;
                                this.Focus();
                            }
                            Behavior.AcceptString(this.Text);
                            PART_POPUP.IsOpen = false;
                            break;
                        case Key.Escape:
                            PART_POPUP.IsOpen = false;
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
            // Exceptions from the key handling above are swallowed, so base key processing still
            // runs.
            base.OnPreviewKeyDown(e);
        }

        private void PART_LISTBOX_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if ((PART_LISTBOX != null) && (PART_POPUP != null) && (Behavior != null))
            {
                // Maps the clicked element to its ListBoxItem. Clicks outside any item give null
                // and are ignored. The item's DataContext is the suggestion object.
                DependencyObject o = ItemsControl.ContainerFromElement(PART_LISTBOX, e.OriginalSource as DependencyObject);
                ListBoxItem itm = o as ListBoxItem;
                if (itm != null)
                {
                    this.Text = Behavior.AcceptAutoCompletionObject(itm.DataContext);
                    this.CaretIndex = this.Text.Length;
                    PART_POPUP.IsOpen = false;
                }
            }
        }
    }
}
