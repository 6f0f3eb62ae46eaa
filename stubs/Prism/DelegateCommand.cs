// Stand-in for Prism's DelegateCommand<T>, namespace Prism.Commands, written for SilviA. It covers
// only what SilviA calls: a command that runs an Action<T> with the command parameter and can
// always execute.
using System;
using System.Windows.Input;

namespace Prism.Commands
{
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> executeMethod;

        public DelegateCommand(Action<T> executeMethod)
        {
            this.executeMethod = executeMethod;
        }

        // Never raised: the command can always execute.
        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            executeMethod(parameter is T typed ? typed : default(T));
        }
    }
}
