/*
 * A button control whose template holds a toggle button. Checking the toggle opens the assigned
 * DropDownMenu, or the DropDownPopup when no menu is set, below the control, and closing either
 * one unchecks the toggle again. A bubbling Click event is raised separately. It comes from the
 * toggle's click by default, or from a mouse down on the content/icon area when
 * SplitClickableParts is true. The template must be applied before a menu or popup closes, because
 * the close handler uses the toggle button found there.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Ellevia.Components.WPF
{

/// <summary>
/// Named parts the control template is expected to supply; the code looks up PART_ToggleButton by
/// name.
/// </summary>
[TemplatePart(Name = "PART_ToggleButton", Type = typeof(ToggleButton))]
[TemplatePart(Name = "PART_ToggleButtonColumn", Type = typeof(ColumnDefinition))]
[TemplatePart(Name = "PART_IconPresenter", Type = typeof(ContentPresenter))]
[TemplatePart(Name = "PART_IconPresenterColumn", Type = typeof(ColumnDefinition))]
[TemplatePart(Name = "PART_ContentPresenter", Type = typeof(ContentPresenter))]
[TemplatePart(Name = "PART_ContentPresenterColumn", Type = typeof(ColumnDefinition))]
[TemplatePart(Name = "PART_Separator", Type = typeof(Border))]
[TemplatePart(Name = "PART_SeparatorColumn", Type = typeof(ColumnDefinition))]

    public class DropDownButton : ContentControl
    {
      	public static readonly DependencyProperty EnabledIconProperty =
			DependencyProperty.Register("EnabledIcon", typeof(Object), typeof(DropDownButton), new PropertyMetadata(null));
        public static readonly DependencyProperty DisabledIconProperty =
			DependencyProperty.Register("DisabledIcon", typeof(Object), typeof(DropDownButton), new PropertyMetadata(null));

        public static readonly DependencyProperty PressedIconProperty =
			DependencyProperty.Register("PressedIcon", typeof(Object), typeof(DropDownButton), new PropertyMetadata(null));

        public static readonly DependencyProperty ShowExpanderProperty =
			DependencyProperty.Register("ShowExpander", typeof(bool), typeof(DropDownButton), new PropertyMetadata(true));

        public static readonly DependencyProperty SplitClickablePartsProperty =
             DependencyProperty.Register("SplitClickableParts", typeof(bool), typeof(DropDownButton), new PropertyMetadata(false));

        /// <summary>
        /// Registered with bubbling routing, so ancestors of the button can also handle Click.
        /// </summary>
        public static readonly RoutedEvent ClickEvent =
             EventManager.RegisterRoutedEvent("Click", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(DropDownButton));

        private ToggleButton _PartToggleButton;
        private ContextMenu _DropDownMenu;
        private Popup _DropDownPopup;

        /// <summary>
        /// A plain CLR property rather than a dependency property, so it cannot be bound or styled.
        /// It is copied into MaxHeight each time the drop-down opens, with a default of 200.
        /// </summary>
        public int MaxDropDownHeight { get; set; } = 200;

        /// <summary>
        /// In the designer nothing is hooked up, so the toggle does not open menus there and no
        /// Click is raised.
        /// </summary>
        public override void OnApplyTemplate()
        {
        	base.OnApplyTemplate();

        	if (DesignerProperties.GetIsInDesignMode(this))
        	   return;

            // The template must contain a ToggleButton named PART_ToggleButton; otherwise the cast
            // yields null and the next line throws.
            this._PartToggleButton = this.GetTemplateChild("PART_ToggleButton") as ToggleButton;
            this._PartToggleButton.Checked += ToggleButton_Checked;

            // SplitClickableParts is read only here, so changing it after the template is applied
            // does not rewire the handlers. In split mode the toggle only opens the drop-down.
            // Otherwise one toggle click both raises Click and opens the drop-down through
            // Checked.
            if (this.SplitClickableParts)
      			(this.GetTemplateChild("PART_ContentIconContainer") as Border).MouseDown += (s, e) => this.OnClick();
            else
               _PartToggleButton.Click += (s, e) => OnClick();
        }

        [System.ComponentModel.Category("DropDownButton")]
        public Object EnabledIcon
        {
            get { return this.GetValue(EnabledIconProperty); }
            set { this.SetValue(EnabledIconProperty, value); }
        }

        [System.ComponentModel.Category("DropDownButton")]
        public Object DisabledIcon
        {
            get { return this.GetValue(DisabledIconProperty); }
            set { this.SetValue(DisabledIconProperty, value); }
        }

        [System.ComponentModel.Category("DropDownButton")]
        public Object PressedIcon
        {
            get { return this.GetValue(PressedIconProperty); }
            set { this.SetValue(PressedIconProperty, value); }
        }

        [System.ComponentModel.Category("DropDownButton")]
        public bool ShowExpander
        {
            get { return (bool)this.GetValue(ShowExpanderProperty); }
            set { this.SetValue(ShowExpanderProperty, value); }
        }

        [System.ComponentModel.Category("DropDownButton")]
        public bool SplitClickableParts
        {
        	get { return (bool)this.GetValue(SplitClickablePartsProperty); }
        	set { this.SetValue(SplitClickablePartsProperty, value); }
        }

        [System.ComponentModel.Category("DropDownButton")]
        public event RoutedEventHandler Click
        {
            add { this.AddHandler(ClickEvent, value); }
            remove { this.RemoveHandler(ClickEvent, value); }
        }

        private void RaiseClickEvent()
        {
            this.RaiseEvent(new RoutedEventArgs(ClickEvent));
        }
        
        private void OnClick()
        {
            this.RaiseClickEvent();
        }

        /// <summary>
        /// Assigning a menu subscribes its Closed event, so any way the menu closes also unchecks
        /// the toggle.
        /// </summary>
        public ContextMenu DropDownMenu
        {
          get
          {
            return _DropDownMenu;
          }
          set
          {
            _DropDownMenu = value;
            if (_DropDownMenu == null)
            {
              return;
            }

            _DropDownMenu.Closed += DropDown_Closed;
            if (IsChecked)
            {
              OpenDropDownMenu(GetToggleButton());
            }
          }
        }

        private ToggleButton GetToggleButton()
        {
          return _PartToggleButton;
        }

        private bool IsChecked
        {
          get
          {
            return false;
          }
        }

        /// <summary>
        /// Used only when no DropDownMenu is set. Its Closed event is subscribed on assignment,
        /// just as for the menu.
        /// </summary>
        public Popup DropDownPopup
        {
          get
          {
            return _DropDownPopup;
          }
          set
          {
            _DropDownPopup = value;
            if (_DropDownPopup == null)
            {
              return;
            }
            _DropDownPopup.Closed += DropDown_Closed;

            if (IsChecked)
            {
              OpenDropDownMenu(GetToggleButton());
            }
          }
        }

        /// <summary>
        /// Unchecking here lets the next click check the toggle again and raise Checked. Without it
        /// the toggle would stay checked, and the next click would only uncheck it without opening
        /// anything.
        /// </summary>
        private void DropDown_Closed(object sender, EventArgs e)
        {
          _PartToggleButton.IsChecked = false;
        }

        /// <summary>
        /// Only Checked is handled. Closing relies on the menu or popup closing itself, which then
        /// unchecks the toggle through DropDown_Closed.
        /// </summary>
        private void ToggleButton_Checked(object sender, RoutedEventArgs e)
        {
          OpenDropDownMenu(sender as ToggleButton);
        }

        /// <summary>
        /// The menu takes precedence when both are assigned. Both are placed under this control
        /// rather than under the toggle, so the toggleBtn argument is not used.
        /// </summary>
        private void OpenDropDownMenu(ToggleButton toggleBtn)
        {
            if (_DropDownMenu != null)
            {
                _DropDownMenu.PlacementTarget = this;
                _DropDownMenu.Placement = PlacementMode.Bottom;
                _DropDownMenu.IsOpen = true;
                _DropDownMenu.MaxHeight = MaxDropDownHeight;
            }
            else if(_DropDownPopup != null)
            {
                _DropDownPopup.PlacementTarget = this;
                _DropDownPopup.Placement = PlacementMode.Bottom;
                _DropDownPopup.IsOpen = true;
                _DropDownPopup.MaxHeight = MaxDropDownHeight;
            }
        }

        /// <summary>
        /// Closing triggers the Closed event, which resets the toggle through DropDown_Closed.
        /// </summary>
        public void CloseDropDownMenu()
        {
          if (_DropDownMenu != null)
          {
            _DropDownMenu.IsOpen = false;
          }
          else if (_DropDownPopup != null)
          {
            _DropDownPopup.IsOpen = false;
          }
        }
    }
}
