using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace GLibNET.WPF
{
    /// <summary>
    /// Command that hands Execute and CanExecute on to the delegates it was built with.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> _Execute;
        private readonly Predicate<object> _CanExecute;

        public RelayCommand(Action<object> execute) : this(execute, null)
        {
        }

        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            _Execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _CanExecute = canExecute;
        }

        private EventHandler _CanExecuteChanged;
        private EventHandler _Requery;

        /// <summary>Raised by ChangeCanExecute and, under WPF, whenever the command manager asks again.</summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                if (_Requery == null)
                {
                    _Requery = CommandRequery.Hook(ChangeCanExecute);
                }
                _CanExecuteChanged += value;
            }
            remove
            {
                _CanExecuteChanged -= value;
            }
        }

        public bool CanExecute(object parameter)
        {
            return _CanExecute == null || _CanExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _Execute(parameter);
        }

        /// <summary>Tells the bound controls to ask CanExecute again.</summary>
        public void ChangeCanExecute()
        {
            _CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Typed form of <see cref="RelayCommand"/>; the command parameter is cast to T.
    /// </summary>
    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> _Execute;
        private readonly Predicate<T> _CanExecute;

        public RelayCommand(Action<T> execute) : this(execute, null)
        {
        }

        public RelayCommand(Action<T> execute, Predicate<T> canExecute)
        {
            _Execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _CanExecute = canExecute;
        }

        private EventHandler _CanExecuteChanged;
        private EventHandler _Requery;

        /// <summary>Raised by ChangeCanExecute and, under WPF, whenever the command manager asks again.</summary>
        public event EventHandler CanExecuteChanged
        {
            add
            {
                if (_Requery == null)
                {
                    _Requery = CommandRequery.Hook(ChangeCanExecute);
                }
                _CanExecuteChanged += value;
            }
            remove
            {
                _CanExecuteChanged -= value;
            }
        }

        public bool CanExecute(object parameter)
        {
            return _CanExecute == null || _CanExecute(parameter == null ? default(T) : (T)parameter);
        }

        public void Execute(object parameter)
        {
            _Execute(parameter == null ? default(T) : (T)parameter);
        }

        public void ChangeCanExecute()
        {
            _CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Hands WPF's CommandManager.RequerySuggested on to a command's ChangeCanExecute. Where
    /// PresentationCore is missing (Mono), commands are told only through ChangeCanExecute.
    /// </summary>
    internal static class CommandRequery
    {
        private static bool s_NoCommandManager;

        /// <summary>
        /// Returns the handler, which the command keeps (RequerySuggested holds it weakly), or null
        /// without WPF.
        /// </summary>
        internal static EventHandler Hook(Action changeCanExecute)
        {
            if (s_NoCommandManager)
            {
                return null;
            }
            EventHandler Handler = (sender, e) => changeCanExecute();
            try
            {
                Subscribe(Handler);
                return Handler;
            }
            catch (FileNotFoundException)
            {
                s_NoCommandManager = true;
                return null;
            }
        }

        // Compiled on first call only, so a missing PresentationCore fails here and not in the caller.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Subscribe(EventHandler handler)
        {
            CommandManager.RequerySuggested += handler;
        }
    }
}
