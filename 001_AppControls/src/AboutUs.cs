using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace AppControls
{
    /// <summary>
    /// The about box. The menu's About command only creates it, so it shows itself, with the
    /// program's name and version, over the main window.
    /// </summary>
    public class AboutUs : Window
    {
        public AboutUs()
        {
            AssemblyName program = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName();
            Title = program.Name;
            Content = new TextBlock { Text = program.Name + " " + program.Version, Margin = new Thickness(20) };
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Owner = Application.Current.MainWindow;
            ShowDialog();
        }
    }
}
