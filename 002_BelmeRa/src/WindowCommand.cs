/*
 * Supplies window-chrome commands for binding in a view: close, maximize/restore toggle, minimize
 * and full-screen toggle, plus a version label. All four commands are created once, in the
 * constructor, as MyCommand instances. Each one looks up Application.Current.MainWindow when it
 * runs, not when it was created. The setters are private, so bound commands cannot be swapped out
 * from outside.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Input;

namespace BelmeRa
{
    public class WindowCommand
    {
        ICommand m_CloseCommand;
        ICommand m_WindowStateCommand;
        ICommand m_MinimizeCommand;
        ICommand m_FullScreenCommand;


        public WindowCommand()
        {
            Create();
        }

        public ICommand Close
        {
            private set { m_CloseCommand = value; }
            get { return m_CloseCommand; }
        }

        public ICommand WindowStateCommand
        {
            private set { m_WindowStateCommand = value; }
            get { return m_WindowStateCommand; }
        }

        public ICommand Minimize
        {
            private set { m_MinimizeCommand = value; }
            get { return m_MinimizeCommand; }
        }

        public ICommand FullScreenCommand
        {
            private set { m_FullScreenCommand = value; }
            get { return m_FullScreenCommand; }
        }

        public string VersionNo
        {
            get
            {
                AssemblyName assemName = new AssemblyName(Assembly.GetExecutingAssembly().FullName);
                return string.Format("v {0}", assemName.Version);
            }
        }

        void Create()
        {
            Close = new MyCommand(() => Application.Current.MainWindow.Close());
            WindowStateCommand = new MyCommand(() =>
            {
                // Only Maximized is restored to Normal; a Normal or Minimized window is maximized.
                if (Application.Current.MainWindow.WindowState == WindowState.Maximized)
                {
                    Application.Current.MainWindow.WindowState = WindowState.Normal;
                }
                else
                {
                    Application.Current.MainWindow.WindowState = WindowState.Maximized;
                }
            });

            Minimize = new MyCommand(() =>
            {
                Application.Current.MainWindow.WindowState = WindowState.Minimized;
            });

            FullScreenCommand = new MyCommand(() =>
            {
                // The two branches differ only in the flag passed, which is the opposite of
                // IsFullScreenOnOrOff. In both, the window is set to Normal before the call and to
                // Maximized after it, so it ends maximized whichever way the toggle went.
                if (User.Current.IsFullScreenOnOrOff == true)
                {
                    Application.Current.MainWindow.WindowState = WindowState.Normal;
                    User.Current.FullScreenWindow(Application.Current.MainWindow, false);
                    Application.Current.MainWindow.WindowState = WindowState.Maximized;
                }
                else
                {
                    Application.Current.MainWindow.WindowState = WindowState.Normal;
                    User.Current.FullScreenWindow(Application.Current.MainWindow, true);
                    Application.Current.MainWindow.WindowState = WindowState.Maximized;
                }
            });

        }

    }
}
