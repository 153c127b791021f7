/*
 * Turns a tab control into a step-by-step wizard whose Back, Next/Finish and Cancel buttons are
 * looked up by name in the control template. OnApplyTemplate attaches a ButtonCommand to each of
 * these buttons that exists. Back and Next move to the nearest enabled tab; Next on the last tab
 * runs SaveCommand and then CancelCommand with WizardResult.Save; Cancel runs CancelCommand with
 * WizardResult.Cancel. Button captions set before the template exists are kept in fields and
 * written into the buttons once it is applied. Every selection change executes NextCommand with
 * WizardResult.Unknown and refreshes whether Next is enabled.
 */
using GLibNET.WPF;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Ellevia.Components.WPF
{
    /// <summary>
    /// Wizzard defines a type of TabControl
    /// </summary>
    [TemplatePart(Name = "PART_SelectedContentHost", Type = typeof(ContentPresenter))]
    public class Wizard : TabControl
    {
        /// <summary>
        /// The three command properties are registered without a default value or callbacks. The
        /// button handlers read them at click time, so a command bound later is used without
        /// reapplying the template.
        /// </summary>
        public static readonly DependencyProperty CancelCommandProperty =
            DependencyProperty.Register("CancelCommand", typeof(ICommand), typeof(Wizard),
            new FrameworkPropertyMetadata((PropertyChangedCallback)null, (CoerceValueCallback)null));

        public static readonly DependencyProperty NextCommandProperty =
           DependencyProperty.Register("NextCommand", typeof(ICommand), typeof(Wizard),
           new FrameworkPropertyMetadata((PropertyChangedCallback)null, (CoerceValueCallback)null));

        public static readonly DependencyProperty SaveCommandProperty =
            DependencyProperty.Register("SaveCommand", typeof(ICommand), typeof(Wizard),
            new FrameworkPropertyMetadata((PropertyChangedCallback)null, (CoerceValueCallback)null));

        public static readonly DependencyProperty WrapPanelMarginProperty = DependencyProperty.Register("WrapPanelMargin", typeof(Thickness), typeof(Wizard), null);

        public ICommand CancelCommand
        {
            get { return (ICommand)this.GetValue(CancelCommandProperty); }
            set { this.SetValue(CancelCommandProperty, value); }
        }

        public ICommand SaveCommand
        {
            get { return (ICommand)this.GetValue(SaveCommandProperty); }
            set { this.SetValue(SaveCommandProperty, value); }
        }

        public ICommand NextCommand
        {
            get { return (ICommand)this.GetValue(NextCommandProperty); }
            set { this.SetValue(NextCommandProperty, value); }
        }

        /// <summary>
        /// Returns null before a template is applied, when no element has the name, or when the
        /// element is not a Button.
        /// </summary>
        private Button GetTemplateButton(string buttonName)
        {
            if (this.Template != null)
            {
                var templateSearch = this.Template.FindName(buttonName, this);
                if (templateSearch != null)
                {
                    if (templateSearch is Button)
                    {
                        return templateSearch as Button;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Runs the action only when the named button exists, so a template without that part
        /// leaves the matching ButtonCommand field null.
        /// </summary>
        private void ExecutonButtonMethod(string buttonName, Action<Button> action)
        {
            var button = this.GetTemplateButton(buttonName);
            if (button != null)
            {
                action.Invoke(button);
            }
        }

        /// <summary>
        /// Falls back to an empty string, not null, when the template, the button or string content
        /// is missing; this is what the caption getters return before the template is applied.
        /// </summary>
        private string GetTemplateButtonString(string controlName)
        {
            if (this.Template != null)
            {
                var templateSearch = this.Template.FindName(controlName, this);
                if (templateSearch != null)
                {
                    if ((templateSearch as Button)?.Content is string)
                    {
                        return (templateSearch as Button).Content as string;
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// A null value is ignored, and the text is written only when the button already shows a
        /// string, so a button with other content, such as an image, keeps it.
        /// </summary>
        private void SetTemplateButtonString(string controlName, string value)
        {
            if (value == null)
            {
                return;
            }

            if (this.Template == null)
            {
                return;
            }

            var templateSearch = this.Template.FindName(controlName, this);
            Button templateSearchButton = templateSearch != null ? templateSearch as Button : null;
            if (templateSearchButton == null)
            {
                return;
            }

            if (templateSearchButton.Content is string)
            {
                templateSearchButton.Content = value;
            }
        }

        /// <summary>
        /// Wraps a RelayCommand and assigns it to the button. Its CanExecute reads
        /// ButtonCanExecute, and the setter calls ChangeCanExecute only when the value actually
        /// changes, so the button re-queries its state only then.
        /// </summary>
        private class ButtonCommand
        {
            private RelayCommand buttonCommand;

            private bool buttonCanExecute = true;

            public ButtonCommand(Button button, Action<object> executeAction)
            {
                this.buttonCommand = new RelayCommand(executeAction, o => this.ButtonCanExecute);
                button.Command = this.buttonCommand;
            }

            public bool ButtonCanExecute
            {
                get
                {
                    return this.buttonCanExecute;
                }

                set
                {
                    if (value != this.buttonCanExecute)
                    {
                        this.buttonCanExecute = value;
                        this.buttonCommand.ChangeCanExecute();
                    }
                }
            }
        }

        private ButtonCommand buttonNextFinishCommand;
        private ButtonCommand buttonBackCommand;
        private ButtonCommand buttonCancelCommand;

        private string buttonCancel;
        private string buttonNextFinish;
        private string buttonBack;

        /// <summary>
        /// Makes the control look up its default style under the Wizard type rather than inheriting
        /// the TabControl style.
        /// </summary>
        static Wizard()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Wizard), new FrameworkPropertyMetadata(typeof(Wizard)));
        }

        public Wizard()
        {
        }

        /// <summary>
        /// Walks backwards from the selection and selects the nearest item that is an enabled
        /// Control. For example, with item 0 enabled, item 1 disabled and item 2 selected, Back
        /// selects item 0; if no earlier item is enabled, the selection stays.
        /// </summary>
        private void PreviousTab()
        {
            if (this.SelectedIndex == 0)
                return;

            // Selektiert den Vorhergehenden, der anwählbar ist
            for (int i = this.SelectedIndex - 1; i >= 0; i--)
            {
                if (this.Items[i] is Control tabItem && tabItem.IsEnabled)
                {
                    this.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Works like PreviousTab going forward: disabled items are skipped, and the selection
        /// stays when no later item is enabled.
        /// </summary>
        private void NextTab()
        {
            for (int i = this.SelectedIndex + 1; i < this.Items.Count; i++)
            {
                if (this.Items[i] is Control tabItem && tabItem.IsEnabled)
                {
                    this.SelectedIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// ICommand-Aufrufe und speichern / beenden
        /// </summary>
        private void SaveAndFinish()
        {
            // Save runs first with a null parameter. CancelCommand then receives
            // WizardResult.Save, so a single command closes the wizard on both the Cancel and
            // Finish paths and tells them apart by that parameter.
            if ((this.SaveCommand != null) && (this.SaveCommand.CanExecute(null) == true))
            {
                this.SaveCommand.Execute(null);
            }

            if ((this.CancelCommand != null) && (this.CancelCommand.CanExecute(WizardResult.Save) == true))
            {
                this.CancelCommand.Execute(WizardResult.Save);
            }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Reassigning the cached captions pushes text set before the template existed into the
            // newly created buttons.
            this.ButtonCancel = this.buttonCancel;
            this.ButtonNextFinish = this.buttonNextFinish;
            this.ButtonBack = this.buttonBack;

            this.ExecutonButtonMethod("Part_Button_Next_Finish", (button) =>
            {
                // Next and Finish share one button: below the last index it advances with NextTab,
                // and on the last item it calls SaveAndFinish.
                this.buttonNextFinishCommand = new ButtonCommand(
                    button,
                    o =>
                    {
                        if (this.SelectedIndex < this.Items.Count - 1)
                        {
                            this.NextTab();
                        }
                        else
                        {
                            this.SaveAndFinish();
                        }
                    });
            });

            this.ExecutonButtonMethod("Part_Button_Back", (button) =>
            {
                this.buttonBackCommand = new ButtonCommand(button, o => this.PreviousTab());
            });

            this.ExecutonButtonMethod("Part_Button_Cancel", (button) =>
            {
                this.buttonCancelCommand = new ButtonCommand(
                    button,
                    o =>
                    {
                        // Unlike SaveAndFinish, this path calls Execute without asking CanExecute
                        // first.
                        if (this.CancelCommand != null)
                        {
                            this.CancelCommand.Execute(WizardResult.Cancel);
                        }
                    });
            });

            // Items that are not TabItems of this namespace are skipped. Only items present now
            // are watched.
            foreach (TabItem tabItem in this.Items.OfType<TabItem>())
            {
                tabItem.IsEnabledChanged += this.TabItemIsEnabledChanged;
            }

            // Sets the initial enabled state of Next for the selection present when the template
            // is applied.
            this.RefreshNextButtonEnabled();
        }

        private void TabItemIsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.RefreshNextButtonEnabled();
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // NextCommand is executed without a CanExecute check on every selection change, before
            // the base class raises the SelectionChanged event.
            if (this.NextCommand != null)
            {
                NextCommand.Execute(WizardResult.Unknown);
            }

            this.RefreshNextButtonEnabled();
            base.OnSelectionChanged(e);
        }

        /// <summary>
        /// Copies the IsEnabled value of the item after the selection onto the Next button. For
        /// example, with item 1 of 3 selected and item 2 disabled, Next is disabled. When the last
        /// item is selected, or the next item is not a TabItem of this namespace, the button's
        /// state is left unchanged.
        /// </summary>
        private void RefreshNextButtonEnabled()
        {
            Button nextButton = this.GetTemplateButton("Part_Button_Next_Finish") as Button;
            if (nextButton != null && this.SelectedIndex + 1 < this.Items.Count)
            {
                TabItem itemToCheck = this.Items.GetItemAt(this.SelectedIndex + 1) as TabItem;
                if (itemToCheck != null)
                {
                    nextButton.IsEnabled = itemToCheck.IsEnabled;
                }
            }
        }

        private void button_Click(object sender, RoutedEventArgs e)
        {
            this.NextTab();
        }

        #region ButtonContent
        /// <summary>
        /// Each caption getter reads the live button text, while the setter also stores the value
        /// so OnApplyTemplate can reapply it.
        /// </summary>
        public string ButtonCancel
        {
            get
            {
                return this.GetTemplateButtonString("Part_Button_Cancel");
            }

            set
            {
                this.buttonCancel = value;
                this.SetTemplateButtonString("Part_Button_Cancel", value);
            }
        }

        /// <summary>
        /// Invokes the action only when the template contains a WrapPanel named
        /// Part_ButtonWrapPanel; otherwise nothing happens.
        /// </summary>
        private void ButtonWrapPanelTemplate(Action<WrapPanel> whatToDo)
        {
            if (this.Template != null)
            {
                var templateSearch = this.Template.FindName("Part_ButtonWrapPanel", this);
                if (templateSearch != null)
                {
                    if (templateSearch is WrapPanel)
                    {
                        whatToDo.Invoke(templateSearch as WrapPanel);
                    }
                }
            }
        }

        [System.ComponentModel.Category("Wizard")]
        public Thickness WrapPanelMargin
        {
            get { return (Thickness)this.GetValue(WrapPanelMarginProperty); }
            set { this.SetValue(WrapPanelMarginProperty, value); }
        }

        public string ButtonNextFinish
        {
            get
            {
                return this.GetTemplateButtonString("Part_Button_Next_Finish");
            }

            set
            {
                this.buttonNextFinish = value;
                this.SetTemplateButtonString("Part_Button_Next_Finish", value);
            }
        }

        public string ButtonBack
        {
            get
            {
                return this.GetTemplateButtonString("Part_Button_Back");
            }

            set
            {
                this.buttonBack = value;
                this.SetTemplateButtonString("Part_Button_Back", value);
            }
        }

        #endregion
    }
}
