using System;
using System.Windows.Input;

namespace MVVMProject.Core
{
    /// <summary>
    /// Lets a view model hand a method to a button's Command; the command can always execute.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action execute;

        public DelegateCommand(Action execute)
        {
            this.execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            this.execute();
        }
    }
}
