/*
 * A ComboBox with an edit mode that the PART_ToggleButtonPlus button switches on and the
 * PART_ToggleButtonAbort button switches off. OnApplyTemplate wires the template parts, and any
 * missing part is skipped. While editing, Enter, Escape or focus loss on PART_EditableTextBox ends
 * edit mode, unless a subscriber to the bubbling EditPreviewKeyDown or EditFocusLost event marks
 * the original event args handled. Watermark visibility is a stored flag that the getter and
 * OnSelectionChanged override whenever an item is selected.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    public class PlusEditComboBox : ComboBox
    {
        #region Events

        /// <summary>
        /// Raised from the edit box's PreviewKeyDown before Enter or Escape are acted on, so a
        /// subscriber can stop edit mode from ending.
        /// </summary>
        public static readonly RoutedEvent EditPreviewKeyDownEvent =
            EventManager.RegisterRoutedEvent("EditPreviewKeyDown", RoutingStrategy.Bubble,
                typeof(RoutedEventHandler), typeof(PlusEditComboBox));

        public event RoutedEventHandler EditPreviewKeyDown
        {
            add { AddHandler(EditPreviewKeyDownEvent, value); }
            remove { RemoveHandler(EditPreviewKeyDownEvent, value); }
        }

        /// <summary>
        /// Raised when the edit box loses focus, before edit mode is left.
        /// </summary>
        public static readonly RoutedEvent EditFocusLostEvent =
            EventManager.RegisterRoutedEvent("EditFocusLost", RoutingStrategy.Bubble,
                typeof(RoutedEventHandler), typeof(PlusEditComboBox));

        public event RoutedEventHandler EditFocusLost
        {
            add { AddHandler(EditFocusLostEvent, value); }
            remove { RemoveHandler(EditFocusLostEvent, value); }
        }

        #endregion

        #region Event-Handling

        // Note: The following methods are shortcuts to add an event handler

        public static void AddEditPreviewKeyDownEventHandler(DependencyObject d, RoutedEventHandler handler)
        {
            UIElement uie = d as UIElement;
            // Targets that are not UIElements are ignored without error; the remove helper below
            // behaves the same way.
            if (uie != null)
            {
                uie.AddHandler(EditPreviewKeyDownEvent, handler);
            }
        }

        public static void RemoveEditPreviewKeyDownEventHandler(DependencyObject d, RoutedEventHandler handler)
        {
            UIElement uie = d as UIElement;
            if (uie != null)
            {
                uie.RemoveHandler(EditPreviewKeyDownEvent, handler);
            }
        }

        #endregion

        /// <summary>
        /// True by default because a fresh box has no selection. OnSelectionChanged keeps the flag
        /// in step after that.
        /// </summary>
        public static readonly DependencyProperty WatermarkTextVisibleProperty =
            DependencyProperty.Register(nameof(WatermarkTextVisible), typeof(bool), typeof(PlusEditComboBox),
            new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Changing the text triggers new measure and arrange passes.
        /// </summary>
        public static DependencyProperty WatermarkTextProperty =
            DependencyProperty.Register(nameof(WatermarkText), typeof(string), typeof(PlusEditComboBox),
            new FrameworkPropertyMetadata(string.Empty,
            FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange));

        public static DependencyProperty EncloseInBracketsProperty =
            DependencyProperty.Register(nameof(EncloseInBrackets), typeof(bool), typeof(PlusEditComboBox),
            new FrameworkPropertyMetadata(true));

        public static DependencyProperty PlusToggleButtonEnabledProperty =
            DependencyProperty.Register(nameof(PlusToggleButtonEnabled), typeof(bool), typeof(PlusEditComboBox),
            new FrameworkPropertyMetadata(true));

        public static readonly DependencyProperty NullValueItemEnabledProperty =
            DependencyProperty.Register(nameof(NullValueItemEnabled), typeof(bool), typeof(PlusEditComboBox),
            new PropertyMetadata(false));

        public static readonly DependencyProperty NullValueItemTemplateProperty =
            DependencyProperty.Register(nameof(NullValueItemTemplate), typeof(DataTemplate), typeof(PlusEditComboBox)
              );

        public static readonly DependencyProperty CustomSelectItemTemplateProperty =
            DependencyProperty.Register(nameof(CustomSelectItemTemplate), typeof(DataTemplate), typeof(PlusEditComboBox)
              );

        static PlusEditComboBox()
        {
            //set the default style for this custom control to one defined in generic.xaml
            DefaultStyleKeyProperty.OverrideMetadata(
                    typeof(PlusEditComboBox),
                    new FrameworkPropertyMetadata(typeof(PlusEditComboBox)));
        }

        /// <summary>
        /// Invokes the method only when the named part exists and is of the requested type, so a
        /// template may leave out any part without error.
        /// </summary>
        private void CallTemplatedChild<Type>(string name, Action<Type> method) where Type : class
        {
            DependencyObject obj = GetTemplateChild(name);
            if (obj != null)
            {
                Type control = obj as Type;
                if (control != null)
                {
                    method(control);
                }
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);

            // After every selection change the flag is true exactly when nothing is selected,
            // whatever WatermarkText holds.
            if (this.SelectedIndex == -1)
                SetValue(WatermarkTextVisibleProperty, true);
            else
                SetValue(WatermarkTextVisibleProperty, false);
        }

        public override void OnApplyTemplate()
        {
            CallTemplatedChild<ToggleButton>("PART_ToggleButtonPlus",
                (button) => button.Click += PlusToggleButton_Click);
            
            CallTemplatedChild<ToggleButton>("PART_ToggleButtonAbort", 
                (button) => button.Click += AbortToggleButton_Click);

            CallTemplatedChild<TextBox>("PART_EditableTextBox", (editBox) 
                => editBox.PreviewKeyDown += editBox_PreviewKeyDown);
            
            // Gives the edit box keyboard focus as soon as the template is applied.
            CallTemplatedChild<TextBox>("PART_EditableTextBox", (editBox) => {
                    editBox.Focus();
                });
            
            CallTemplatedChild<TextBox>("PART_EditableTextBox", (editBox) =>
                    editBox.LostFocus += editBox_LostFocus);

            // Passing true as the last argument lets the handler run even after the item has
            // marked the mouse event handled. Clicking the item clears the selection and closes
            // the drop-down.
            CallTemplatedChild<ComboBoxItem>("PART_NullValue", (Item) =>
                Item.AddHandler(ComboBoxItem.MouseLeftButtonDownEvent, new MouseButtonEventHandler((s, e) =>
                    {
                        SelectedItem = null;
                        IsDropDownOpen = false;
                    }), true)
                );
            base.OnApplyTemplate();
        }

        private void editBox_LostFocus(object sender, RoutedEventArgs e)
        {
            // The original args travel as the Source of the raised event, and the check below
            // reads the original args' Handled flag. A subscriber therefore keeps edit mode open
            // by setting Handled on that source object.
            if (EditFocusLostEvent != null)
            {
                RaiseEvent(new RoutedEventArgs(EditFocusLostEvent, e));
                if (e.Handled)
                {
                    return;
                }
                this.IsEditable = false;
            }
        }

        private void editBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (EditPreviewKeyDownEvent != null)
            {
                this.RaiseEvent(new RoutedEventArgs(EditPreviewKeyDownEvent, e));
                if (e.Handled)
                {
                    return;
                }
            }
            // Enter and Escape both end edit mode, and neither changes Text. Every other key
            // passes through unchanged.
            switch (e.Key)
            {
                case Key.Enter:
                    this.IsEditable = false;
                    break;
                case Key.Escape:
                    this.IsEditable = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Enters edit mode with empty text so that a new entry can be typed.
        /// </summary>
        private void PlusToggleButton_Click(object sender, RoutedEventArgs e)
        {
            this.IsEditable = true;
            this.Text = "";
        }

        /// <summary>
        /// Leaves edit mode and discards whatever was typed.
        /// </summary>
        private void AbortToggleButton_Click(object sender, RoutedEventArgs e)
        {
            this.IsEditable = false;
            this.Text = "";
        }

        public string WatermarkText
        {
            get { return (string)GetValue(WatermarkTextProperty); }
            set
            {
                SetValue(WatermarkTextProperty, value);
                // Non-empty text shows the watermark: a one-character text gives true and an empty
                // one gives false. A later selection change overwrites this flag.
                WatermarkTextVisible = (value.ToString().Length > 0) ? true : false;
            }
        }

        public bool WatermarkTextVisible
        {
            get
            {
                // A selection hides the watermark regardless of the stored flag.
                if (this.SelectedIndex != -1)
                    return false;

                return (bool)GetValue(WatermarkTextVisibleProperty);
            }
            set { SetValue(WatermarkTextVisibleProperty, value); }
        }

        public bool EncloseInBrackets
        {
            get { return (bool)GetValue(EncloseInBracketsProperty); }
            set { SetValue(EncloseInBracketsProperty, value); }
        }

        public bool PlusToggleButtonEnabled
        {
            get { return (bool)GetValue(PlusToggleButtonEnabledProperty); }
            set { SetValue(PlusToggleButtonEnabledProperty, value); }
        }

        public bool NullValueItemEnabled
        {
            get { return (bool)GetValue(NullValueItemEnabledProperty); }
            set { SetValue(NullValueItemEnabledProperty, value); }
        }

        public DataTemplate NullValueItemTemplate
        {
            get { return (DataTemplate)GetValue(NullValueItemTemplateProperty); }
            set { SetValue(NullValueItemTemplateProperty, value); }
        }

        public DataTemplate CustomSelectItemTemplate
        {
            get { return (DataTemplate)GetValue(CustomSelectItemTemplateProperty); }
            set { SetValue(CustomSelectItemTemplateProperty, value); }
        }
    }
}
