/*
 * Wraps a parameterless Action as a WPF ICommand that is always executable: Execute ignores its
 * parameter and runs the stored action, and CanExecuteChanged is never raised.
 */
using System;
using System.Windows.Input;

namespace BelmeRa
{
    public class MyCommand : ICommand
    {
        Action m_ExecuteAction;
        #region Constructor

        public MyCommand(Action vExecuteAction)
        {
            this.m_ExecuteAction = vExecuteAction;
        }

        #endregion

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            m_ExecuteAction();
        }

        #endregion
    }
}
