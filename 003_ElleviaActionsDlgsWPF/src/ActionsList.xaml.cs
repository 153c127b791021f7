/*
 * Shows a list of actions with a Filter box and lets the selected items be dragged out. The drag
 * data is a copied list stored under the data format "ItemList" with a Move effect. A printable
 * key pressed in a TextBlock moves focus to Filter, so typing starts filtering. DragEnabled gates
 * both drag paths. The dependency properties carry classes, actions, selection and recently used
 * actions for bindings in the markup, and they are grouped under the "ActionsList" designer
 * category.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using ElleviaActionsDlgsWPF.Data;

using Ellevia.Components.WPF;

namespace ElleviaActionsDlgsWPF
{
    /// <summary>
    /// Interaktionslogik für ActionsList.xaml
    /// </summary>
    public partial class ActionsList : UserControl
    {
        /// <summary>
        /// Defaults to true; when false, both StartDrag and StartDragMulti return at once.
        /// </summary>
        public static readonly DependencyProperty DragEnabledProperty =
        DependencyProperty.Register("DragEnabled", typeof(bool), typeof(ActionsList), new PropertyMetadata(true));

        /// <summary>
        /// Defaults to Extended, which allows several items to be selected and so to be dragged
        /// together.
        /// </summary>
        public static readonly DependencyProperty SelectionModeProperty =
            DependencyProperty.Register("SelectionMode", typeof(SelectionMode), typeof(ActionsList)
            , new PropertyMetadata(SelectionMode.Extended));

        public static readonly DependencyProperty ActionClassesProperty =
            DependencyProperty.Register("ActionClasses", typeof(IEnumerable), typeof(ActionsList));

        public static readonly DependencyProperty ActionsProperty =
            DependencyProperty.Register("Actions", typeof(IEnumerable), typeof(ActionsList));

        public static readonly DependencyProperty SelectedActionProperty =
            DependencyProperty.Register("SelectedAction", typeof(ActionInfo), typeof(ActionsList));

        public static readonly DependencyProperty RecentlyUsedActionsProperty =
            DependencyProperty.Register("RecentlyUsedActions", typeof(IEnumerable), typeof(ActionsList));

        [System.ComponentModel.Category("ActionsList")]
        public bool DragEnabled
        {
            get { return (bool)GetValue(DragEnabledProperty); }
            set { SetValue(DragEnabledProperty, value); }
        }

        [System.ComponentModel.Category("ActionsList")]
        public System.Windows.Controls.SelectionMode SelectionMode
        {
            get { return (System.Windows.Controls.SelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }

        [System.ComponentModel.Category("ActionsList")]
        public IEnumerable ActionClasses
        {
            get { return (IEnumerable)GetValue(ActionClassesProperty); }
            set { SetValue(ActionClassesProperty, value); }
        }

        [System.ComponentModel.Category("ActionsList")]
        public IEnumerable Actions
        {
            get { return (IEnumerable)GetValue(ActionsProperty); }
            set { SetValue(ActionsProperty, value); }
        }

        [System.ComponentModel.Category("ActionsList")]
        public ActionInfo SelectedAction
        {
            get { return (ActionInfo)GetValue(SelectedActionProperty); }
            set { SetValue(SelectedActionProperty, value); }
        }

        [System.ComponentModel.Category("ActionsList")]
        public IEnumerable RecentlyUsedActions
        {
            get { return (IEnumerable)GetValue(RecentlyUsedActionsProperty); }
            set { SetValue(RecentlyUsedActionsProperty, value); }
        }

        public ActionsList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Letters, digits on the main row and the numpad, OEM punctuation keys and numpad
        /// operators count as typing. While Ctrl, Alt or left Shift is held, focus stays put, so
        /// those key combinations still reach the list. The event is not marked handled; focus just
        /// moves during the preview phase.
        /// </summary>
        private void TextBlock_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if ((((e.Key >= System.Windows.Input.Key.A) && (e.Key <= System.Windows.Input.Key.Z))
                 || ((e.Key >= System.Windows.Input.Key.D0) && (e.Key <= System.Windows.Input.Key.D9))
                 || ((e.Key >= System.Windows.Input.Key.NumPad0)
                     && (e.Key <= System.Windows.Input.Key.NumPad9))
                 || (e.Key == System.Windows.Input.Key.Oem2)
                 || (e.Key == System.Windows.Input.Key.Oem7)
                 || (e.Key == System.Windows.Input.Key.OemPlus)
                 || (e.Key == System.Windows.Input.Key.Oem4)
                 || (e.Key == System.Windows.Input.Key.Oem6)
                 || (e.Key == System.Windows.Input.Key.OemMinus)
                 || (e.Key == System.Windows.Input.Key.DeadCharProcessed)
                 || (e.Key == System.Windows.Input.Key.Oem1)
                 || (e.Key == System.Windows.Input.Key.Oem7)
                 || (e.Key == System.Windows.Input.Key.OemPeriod)
                 || (e.Key == System.Windows.Input.Key.OemComma)
                 || (e.Key == System.Windows.Input.Key.OemMinus)
                 || (e.Key == System.Windows.Input.Key.Add)
                 || (e.Key == System.Windows.Input.Key.Divide)
                 || (e.Key == System.Windows.Input.Key.Multiply)
                 || (e.Key == System.Windows.Input.Key.Subtract)
                 || (e.Key == System.Windows.Input.Key.Oem102)
                 || (e.Key == System.Windows.Input.Key.Decimal))
                && (!e.KeyboardDevice.IsKeyDown(System.Windows.Input.Key.LeftCtrl)
                    && !e.KeyboardDevice.IsKeyDown(System.Windows.Input.Key.RightCtrl)
                    && !e.KeyboardDevice.IsKeyDown(System.Windows.Input.Key.LeftAlt)
                    && !e.KeyboardDevice.IsKeyDown(System.Windows.Input.Key.RightAlt)
                    && !e.KeyboardDevice.IsKeyDown(System.Windows.Input.Key.LeftShift)))
            {
                Filter.Focus();
            }
        }

        /// <summary>
        /// Runs on mouse move with the left button down. Any held Shift or Ctrl key cancels the
        /// drag, so clicks that extend or toggle the selection do not turn into drags.
        /// </summary>
        protected void StartDrag(object sender, MouseEventArgs e)
        {
            if (DragEnabled == false)
            {
                return;
            }
            if (ActionsListView != null
                && ActionsListView.SelectedItems != null
                && e.LeftButton == MouseButtonState.Pressed
                && !Keyboard.IsKeyDown(Key.LeftShift)
                && !Keyboard.IsKeyDown(Key.RightShift)
                && !Keyboard.IsKeyDown(Key.LeftCtrl)
                && !Keyboard.IsKeyDown(Key.RightCtrl))
            {
                // Copies the live SelectedItems into a list of its own, so the dragged data does
                // not follow selection changes made while dragging.
                IList list = new List<object>();
                foreach (object item in ActionsListView.SelectedItems)
                {
                    list.Add(item);
                }
                // DoDragDrop returns only when the drop ends; a drop target must ask for the
                // "ItemList" format to read the list.
                DragDrop.DoDragDrop(ActionsListView, new DataObject("ItemList", list), DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Runs on a mouse button event and starts a drag only when the element under the pointer
        /// belongs to an item that is already selected. Modifier keys are not checked on this path.
        /// </summary>
        protected void StartDragMulti(object sender, MouseButtonEventArgs e)
        {
            if (DragEnabled == false)
            {
                return;
            }
            if (ActionsListView != null
                && ActionsListView.SelectedItems != null
                && e.LeftButton == MouseButtonState.Pressed
                && (e.OriginalSource is FrameworkElement)
                && ActionsListView.SelectedItems.Contains((e.OriginalSource as FrameworkElement).DataContext))
            {
                IList list = new List<object>();
                foreach (object item in ActionsListView.SelectedItems)
                {
                    list.Add(item);
                }
                DragDrop.DoDragDrop(ActionsListView, new DataObject("ItemList", list), DragDropEffects.Move);
            }
        }
    }
}
