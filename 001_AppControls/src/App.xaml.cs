/*
 * Loads the Asset/AppControls.xaml resource dictionary from the assembly named by
 * MySettings.AssemblyName and merges it into the application resources when the App is
 * constructed.
 */
using DevExpress.Xpf.Ribbon;
using System;
using System.Windows;

namespace AppControls
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        public App()
        {
            ResourceDictionary AppResources = new ResourceDictionary();
            AppResources.Source = new Uri(string.Format("pack://application:,,,/{0};component/Asset/AppControls.xaml", MySettings.AssemblyName));
            Application.Current.Resources.MergedDictionaries.Add(AppResources);

        }
    }
}
