namespace GLib
{
    using System;
    using System.Windows.Input;

    /// <summary>
    /// An action command which implements the delegate pattern to into be usable with commands
    /// in the XAML.
    /// This command is so simple, that is can even be used inside the XAML files where a dataobejct
    /// defines the action which can be triggered by the simple buttons.
    /// </summary>
    /// <remarks>
    /// There is no object oriertation or additionally objects to avoid main memory issues.
    /// the action is instantly executed when called.
    /// Please consider, to initialize the action in the CTor of the ViewModel.
    /// </remarks>
    public class ActionCommand : ICommand
    {
        /// <summary>
        /// Action as simple parameterless delegate.
        /// </summary>
        private Action action;

        /// <summary>
        /// Action as delegate with optional parameter.
        /// </summary>
        private Action<object> parameterAction;

        /// <summary>
        /// A function which returns whether the action is executable or not.
        /// Example: We have validations which shall prevent the btnOK form being required
        /// when the input is incomplete. This function can be defined in the the ViewModel and 
        /// it should be called, when a control gets the focus.
        /// </summary>
        private Func<bool> func;

        /// <summary>
        /// Gets or sets a string to be displayed as text in a button.
        /// </summary>
        public string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets a string to be displayed as tooltip.
        /// May contain the keyboard shortcut.
        /// </summary>
        public string ToolTipText { get; set; }

        /// <summary>
        /// Helper variable to know, whether the action shall be executed or not.
        /// </summary>
        /// <remarks>
        /// This value is not a property. This way enabled and disabled buttons can be initialized
        /// in parallel for best performance.
        /// </remarks>
        private bool isEnabled = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionCommand"/> class.
        /// </summary>
        /// <param name="action">The action.</param>
        public ActionCommand(Action<object> action)
        {
            // Each constructor sets exactly one delegate. Only this one receives the command
            // parameter.
            this.parameterAction = action;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionCommand"/> class.
        /// </summary>
        /// <param name="action">The action.</param>
        public ActionCommand(Action action)
        {
            this.action = action;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionCommand"/> class.
        /// </summary>
        /// <param name="func">The function.</param>
        public ActionCommand(Func<bool> func)
        {
            this.func = func;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool IsEnabled
        {
            get
            {
                return isEnabled;
            }
            set
            {
                isEnabled = value;
                // Raised on every set, even an unchanged value, and on the caller's thread.
                if (this.CanExecuteChanged != null)
                {
                    this.CanExecuteChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Defines whether the action can be executed or not.
        /// </summary>
        /// <param name="parameter">Filter criteria. Not used in our case.</param>
        /// <returns>True, if the action can be executed.</returns>
        public bool CanExecute(object parameter)
        {
            // Only IsEnabled is consulted. The delegates play no part here.
            return isEnabled;
        }

        /// <summary>
        /// Occurs when changes occur that affect whether or not the command should execute.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Executes the action command.
        /// </summary>
        /// <param name="parameter">The optional parameter.</param>
        public void Execute(object parameter)
        {
            // Execute does not check IsEnabled, so a direct call runs the action even when
            // disabled.
            if (action != null)
            {
                action.Invoke();
            }

            if (parameterAction != null)
            {
                parameterAction.Invoke(parameter);
            }

            if (func != null)
            {
                func.Invoke();
            }
        }
    }
}
