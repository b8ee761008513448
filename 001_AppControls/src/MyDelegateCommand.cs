using System;
using System.Windows.Input;

namespace AppControls
{
    /// <summary>
    /// An ICommand over two delegates: Execute runs the action with the command parameter, and
    /// CanExecute asks the predicate. CanExecuteChanged follows CommandManager.RequerySuggested,
    /// so bound controls re-query it as WPF does for its own commands.
    /// </summary>
    public class MyDelegateCommand : ICommand
    {
        private readonly Action<object> m_Execute;
        private readonly Func<object, bool> m_CanExecute;

        public MyDelegateCommand(Action<object> vExecute, Func<object, bool> vCanExecute)
        {
            m_Execute = vExecute;
            m_CanExecute = vCanExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return m_CanExecute == null || m_CanExecute(parameter);
        }

        public void Execute(object parameter)
        {
            m_Execute(parameter);
        }
    }
}
