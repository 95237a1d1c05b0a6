using System;
using System.Diagnostics;
using System.Windows.Input;

namespace Profit
{
    // Class to bind a command to a view. 
    public sealed class BindableCommand<T> : ICommand
    {
        #region Private fields

        private readonly Action<T> _execute;
        private readonly Predicate<T> _canExecute;

        #endregion Private fields

        #region Construction

        // Construct instance of command with an action.
        public BindableCommand(Action<T> execute)
            : this(execute, null) { }

        // Construct instance of command with an action and an optional predicate.
        public BindableCommand(Action<T> execute, Predicate<T> canExecute)
        {
            // A command without an action is rejected here rather than failing on first execute.
            if (null == execute)
            {
                throw new ArgumentNullException("execute");
            }
            _execute = execute;
            _canExecute = canExecute;
        }

        #endregion Construction

        #region ICommand implementation

        #region CanExecute

        // Indicates if execute action can be performed.
        [DebuggerStepThrough]
        public bool CanExecute(T parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        /// <summary>
        /// A null parameter skips the predicate and always reports true.
        /// </summary>
        [DebuggerStepThrough]
        public bool CanExecute(object parameter)
        {
            return parameter == null || CanExecute((T)parameter);
        }

        #endregion CanExecute

        #region Execute

        // Perform command execution.
        [DebuggerStepThrough]
        public void Execute(object parameter)
        {
            // The cast throws if the binding passes a parameter that is not a T.
            Execute((T)parameter);
        }

        [DebuggerStepThrough]
        public void Execute(T parameter)
        {
            _execute(parameter);
        }

        #endregion Execute

        #region CanExecuteChanged

        // Event handler invocation list
        public event EventHandler CanExecuteChanged
        {
            // Delegates to CommandManager so WPF re-queries CanExecute on its own triggers;
            // nothing here raises the event.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        #endregion CanExecuteChanged

        #endregion ICommand implementation
    }
}
