/*
 * Adapts an action and an optional predicate to ICommand for binding. A missing predicate means
 * the command can always run. Execute calls the action without first asking CanExecute. WPF learns
 * of a changed can-execute state only when OnCanExecuteChanged is called.
 */
using System;
using System.Windows.Input;

namespace SelreVik.Wpf.Extensions.Base
{
    /// <summary>A command that runs a delegate; its can-execute is re-queried through OnCanExecuteChanged.</summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Func<object, bool> _canExecute;

        public RelayCommand(Action<object> execute, Func<object, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => _canExecute == null || _canExecute(parameter);

        public void Execute(object parameter) => _execute(parameter);

        public void OnCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }
}
