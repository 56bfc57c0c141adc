/*
 * Adapts a delegate to WPF's ICommand so that view models can bind buttons and events to methods.
 * An optional predicate decides whether the command may run, and WPF's requery signal drives
 * re-evaluation.
 */
using System;
using System.Windows.Input;

namespace LORBELIX.ViewModel.Common
{
    /// <summary>
    /// 绑定命令：执行方法和可选的是否可执行判断
    /// </summary>
    public class BaseCommand : ICommand
    {
        private readonly Action<object> execute;
        private readonly Func<object, bool> canExecute;

        public BaseCommand(Action<object> execute, Func<object, bool> canExecute = null)
        {
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            // Handlers go straight to CommandManager.RequerySuggested, so WPF re-queries
            // CanExecute on its own and the class never raises the event itself.
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            execute(parameter);
        }
    }
}
