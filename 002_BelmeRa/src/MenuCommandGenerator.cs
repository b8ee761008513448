using System;
using System.Windows;
using System.Windows.Input;
using AppControls;

namespace BelmeRa
{
    /// <summary>
    /// Builds the menu commands of a MenuViewModel. GetCommand&lt;T&gt; returns a command that, each
    /// time it runs, creates the screen T with the arguments given here (a WindowType, a flag, the
    /// MainMDI ...) and opens it as a document of the view model's MainMDI; the command's parameter
    /// is the menu id that GenerateForm logs. A screen that allows one instance and is already open
    /// is selected instead.
    /// </summary>
    public class MenuCommandGenerator
    {
        private MenuViewModel _viewModel;

        public MenuCommandGenerator(MenuViewModel vViewModel)
        {
            _viewModel = vViewModel;
        }

        public ICommand GetCommand<T>(params object[] vArgs)
        {
            return new MyDelegateCommand(o => OpenScreen(typeof(T), vArgs, o), x => Application.Current != null);
        }

        private void OpenScreen(Type vScreenType, object[] vArgs, object vMenuID)
        {
            object screen = Activator.CreateInstance(vScreenType, vArgs);
            BaseControl form = screen as BaseControl;
            if (form != null)
            {
                form.UID = vMenuID;
                if (!form.AllowMultipleInstance && _viewModel.CurrActiveForms.Contains(Convert.ToString(form.UID)))
                {
                    _viewModel.SelectForm(Convert.ToString(form.UID));
                    return;
                }
                _viewModel.GenerateForm(form, vMenuID);
            }
            else if (screen is Window)
            {
                ((Window)screen).Show();
            }
        }
    }
}
